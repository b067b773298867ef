/*
 * Walks several registry areas for entries that point at classes, app ids, prog ids, applications
 * or files that can no longer be found, and reports each one to registered observers. ResetProfile
 * drives the scan in a fixed order: class registrations, file types and extensions, application id
 * entries, and then a set of fixed locations. When Mutual.Is64BitOS is true, the first three are
 * repeated under a second set of keys. Each scan method announces progress through the message
 * handler and reports each broken reference through the finding handler. The existence checks
 * build lists of candidate roots and pass them to ContainsSubKey, which searches those roots and
 * closes them.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Security;

using Setup;

public sealed class RegistryScanner : ProfileBase
{
    /// <summary>
    /// Receives the problem text, the path of the key at fault, the value name involved (empty when
    /// the key itself is meant) and the source. Every call in this class passes ReportSource.System
    /// and ignores the returned bool.
    /// </summary>
    public delegate bool FindingHandler(string problem, string keyPath, string valueName, ReportSource source);

    /// <summary>
    /// Progress notice for the location being scanned. This is usually a key path, but the class-id
    /// value scan sends a resource prefix joined to a value name.
    /// </summary>
    public delegate void MessageHandler(string entryLocation);


    /// <summary>
    /// Both handler fields start out null and the scan methods invoke them with no null check. An
    /// observer of each kind should therefore be attached before ResetProfile runs. If one is
    /// missing, the resulting exception lands in the nearest catch: inside the per-subkey loops
    /// that skips the entry, and in ScanKnownLocations it ends the scan through ResetProfile's
    /// catch.
    /// </summary>
    private MessageHandler m_messageHandler;
    private FindingHandler m_findingHandler;

    // add observer
    public void AddMessageHandler(MessageHandler cb)
    {
        // Lock-free add. It takes a snapshot of the field, builds a new combined delegate from it,
        // and installs that delegate only if the field still holds the snapshot. Delegate.Combine
        // with a null snapshot returns cb alone, so the first registration works from the initial
        // null. Adding the same handler twice makes it run twice per notice.
        MessageHandler temp1 = m_messageHandler;
        MessageHandler temp2;
        do
        {
            temp2 = temp1;
            MessageHandler temp3 = (MessageHandler)Delegate.Combine(temp2, cb);
            // CompareExchange returns whatever the field held. If another thread changed the field
            // in between, that value differs from temp2, and the loop retries with it, so a
            // concurrent add or remove is not lost.
            temp1 = System.Threading.Interlocked.CompareExchange(ref m_messageHandler, temp3, temp2);
        }
        while (temp1 != temp2);
    }

    // remove observer
    public void RemoveMessageHandler(MessageHandler cb)
    {
        // Same compare-and-swap loop as the add. Delegate.Remove drops the last occurrence of cb
        // and leaves the list unchanged when cb is not registered. Removing the only handler sets
        // the field back to null.
        MessageHandler temp1 = m_messageHandler;
        MessageHandler temp2;
        do
        {
            temp2 = temp1;
            MessageHandler temp3 = (MessageHandler)Delegate.Remove(temp2, cb);
            temp1 = System.Threading.Interlocked.CompareExchange(ref m_messageHandler, temp3, temp2);
        }
        while (temp1 != temp2);
    }

    // add observer
    public void AddFindingHandler(FindingHandler cb)
    {
        // Same compare-and-swap pattern as AddMessageHandler, applied to m_findingHandler.
        FindingHandler temp1 = m_findingHandler;
        FindingHandler temp2;
        do
        {
            temp2 = temp1;
            FindingHandler temp3 = (FindingHandler)Delegate.Combine(temp2, cb);
            temp1 = System.Threading.Interlocked.CompareExchange(ref m_findingHandler, temp3, temp2);
        }
        while (temp1 != temp2);
    }

    // remove observer
    public void RemoveFindingHandler(FindingHandler cb)
    {
        // Same compare-and-swap pattern as RemoveMessageHandler, applied to m_findingHandler.
        FindingHandler temp1 = m_findingHandler;
        FindingHandler temp2;
        do
        {
            temp2 = temp1;
            FindingHandler temp3 = (FindingHandler)Delegate.Remove(temp2, cb);
            temp1 = System.Threading.Interlocked.CompareExchange(ref m_findingHandler, temp3, temp2);
        }
        while (temp1 != temp2);
    }

    public override string ProfileName()
    {
        return LocalizedStrings.ScannerName();
    }

    public override string ProfileTitle()
    {
        return ResourceStrings.GetString(2091619271);
    }

    // scan process
    #region Scan Process
    public override void ResetProfile()
    {
        // The OpenSubKey calls in the arguments run here, outside the scan methods' own try
        // blocks. A SecurityException from a denied key therefore ends the whole scan at that
        // point. A null result from OpenSubKey is passed on, and the scan method returns at once
        // for it.
        try
        {
            // scanning class registrations
            ScanClassIds(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091619307)));
            // LocalMachine and CurrentUser are opened under the same relative resource path, so
            // the same subtree is scanned in both hives.
            ScanClassIds(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091619303)));
            ScanClassIds(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091619303)));
            // On a 64-bit OS each category is scanned in six places, and on a 32-bit OS in three.
            if (Mutual.Is64BitOS)
            {
                ScanClassIds(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091619202)));
                ScanClassIds(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091619242)));
                ScanClassIds(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091619242)));
            }

            // scanning file types and extensions
            ScanFileTypes(Registry.ClassesRoot);
            // The call just above passes the ClassesRoot hive itself rather than a subkey.
            // ScanFileTypes therefore walks the hive's top-level names and calls Close on it at
            // the end.
            ScanFileTypes(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091618885)));
            ScanFileTypes(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091618885)));
            if (Mutual.Is64BitOS)
            {
                ScanFileTypes(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091618922)));
                ScanFileTypes(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091618940)));
                ScanFileTypes(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091618940)));
            }

            // scanning application ids
            ScanAppIds(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091618833)));
            ScanAppIds(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091618861)));
            ScanAppIds(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091618861)));
            if (Mutual.Is64BitOS)
            {
                ScanAppIds(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091619016)));
                ScanAppIds(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091619024)));
                ScanAppIds(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091619024)));
            }

            // scanning specific locations
            ScanKnownLocations();
        }
        catch (SecurityException ex)
        {
            // Denied access stops the remaining scans without writing a log entry.
            return;
        }
        catch (Exception ex)
        {
            // Any other exception is logged and echoed to the console, and also stops the scans
            // not yet run, including ScanKnownLocations.
            Logger.WriteErrorLog(String.Format(ResourceStrings.GetString(2091619059), ex.Message), 0);
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// To scan the class registrations for missing app ids, icons and server files
    /// </summary>
    /// <param name="regKey">The registry key or subregistrykey to scan</param>
    private void ScanClassIds(RegistryKey regKey)
    {
        // A null key means the caller's OpenSubKey found nothing, so there is nothing to scan.
        // Otherwise this method takes ownership of regKey and closes it at the end.
        if (regKey == null) return;
        GetOwner().WriteDetailsLog(ResourceStrings.GetString(2091618950) + regKey.Name + ResourceStrings.GetString(2091618966));

        try
        {
            // If listing the subkeys fails, the outer catch logs the error and control still
            // reaches the Close at the end.
            var subkeyNames = regKey.GetSubKeyNames();
            string subKeyName;

            for (int i = 0; i < subkeyNames.Length; ++i)
            {
                subKeyName = subkeyNames[i];
                RegistryKey subKey = null;
                // Each subkey has its own try, so a failure on one entry is logged and the loop
                // moves on. The finally closes subKey even when a check below continues to the
                // next entry.
                try
                {
                    subKey = regKey.OpenSubKey(subKeyName);
                    if (subKey == null)
                        continue;

                    m_messageHandler(subKey.ToString());

                    // check the referenced app id
                    string appId = subKey.GetValue(ResourceStrings.GetString(2091618833)) as string;
                    // The value name read here is the same resource string that ScanAppIds and
                    // AppIdExists use as a subkey path under ClassesRoot. Data that is not a
                    // string becomes null and is not checked.
                    if (!string.IsNullOrEmpty(appId) && !AppIdExists(appId))
                    {
                        m_findingHandler(LocalizedStrings.MissingAppId(), subKey.ToString(), ResourceStrings.GetString(2091618833), ReportSource.System);
                    }

                    // check the icon
                    using (var iconKey = subKey.OpenSubKey(ResourceStrings.GetString(2091618995)))
                    {
                        if (iconKey != null)
                        {
                            string iconPath = iconKey.GetValue(string.Empty) as string;
                            // An icon is reported only when all three conditions hold: the default
                            // value is non-empty, Mutual.IconExists finds nothing, and the path is
                            // not on the exclusion list.
                            if (!string.IsNullOrEmpty(iconPath)
                                && !Mutual.IconExists(iconPath, SettingsAccessor.GetExclusionList(), SettingsAccessor.GetScanRemovableMedia())
                                && !Mutual.IsOnIgnoreList(iconPath, SettingsAccessor.GetExclusionList()))
                            {
                                // The reported path is built by applying DefaultIconKeyFormat to
                                // the parent subkey, not taken from iconKey.
                                m_findingHandler(LocalizedStrings.MissingFile(), string.Format(LocalizedStrings.DefaultIconKeyFormat(), subKey), string.Empty, ReportSource.System);
                            }
                        }
                    }

                    // check the in-process server
                    using (var inprocKey = subKey.OpenSubKey(ResourceStrings.GetString(2091619653)))
                    {
                        if (inprocKey != null)
                        {
                            string serverPath = inprocKey.GetValue(string.Empty) as string;
                            // Unlike the icon check, this check does not consult the ignore list;
                            // only FileExists decides.
                            if (!string.IsNullOrEmpty(serverPath)
                                && !Mutual.FileExists(serverPath, SettingsAccessor.GetExclusionList(), SettingsAccessor.GetScanRemovableMedia()))
                            {
                                m_findingHandler(LocalizedStrings.MissingInprocServer(), inprocKey.ToString(), string.Empty, ReportSource.System);
                            }
                            inprocKey.Close();
                        }
                    }

                    // check the local server
                    using (var localKey = subKey.OpenSubKey(ResourceStrings.GetString(2091619670)))
                    {
                        if (localKey != null)
                        {
                            string serverPath = localKey.GetValue(string.Empty) as string;
                            if (!string.IsNullOrEmpty(serverPath))
                            {
                                // The local-server check stops at the first reason to accept the
                                // entry. Those reasons are a path containing any of four resource
                                // substrings, an existing file, a hit from FileExistsInHKLM, or
                                // InProc32_FileWithoutPath. Only when all four fail is a finding
                                // raised. Each continue moves to the next subkey, and the finally
                                // still closes subKey.
                                if (serverPath.Contains(ResourceStrings.GetString(2091619709))
                                    || serverPath.Contains(ResourceStrings.GetString(2091619594))
                                    || serverPath.Contains(ResourceStrings.GetString(2091619608))
                                    || serverPath.Contains(ResourceStrings.GetString(2091619607)))
                                    continue;

                                if (Mutual.FileExists(serverPath, SettingsAccessor.GetExclusionList(), SettingsAccessor.GetScanRemovableMedia()))
                                    continue;

                                // These last two checks receive the subkey's name, not serverPath.
                                if (Mutual.FileExistsInHKLM(subKeyName, SettingsAccessor.GetExclusionList(), SettingsAccessor.GetScanRemovableMedia()))
                                    continue;

                                if (Mutual.InProc32_FileWithoutPath(subKeyName))
                                    continue;

                                m_findingHandler(LocalizedStrings.MissingLocalServer(), localKey.ToString(), string.Empty, ReportSource.System);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteErrorLog(String.Format(ResourceStrings.GetString(2091619059), ex.Message), 0);
                    Console.WriteLine(ex.Message);
                }
                finally
                {
                    if (subKey != null)
                        subKey.Close();
                }
            }

        }
        catch (Exception ex)
        {
            Logger.WriteErrorLog(String.Format(ResourceStrings.GetString(2091619059), ex.Message), 0);
            Console.WriteLine(ex.Message);
        }

        // A failure in WriteDetailsLog above, which is outside the try, would leave before this
        // Close.
        regKey.Close();
    }

    /// <summary>
    /// To scan the application id entries for references to missing app ids
    /// </summary>
    /// <param name="regKey">The registry key or subregistrykey to scan</param>
    private void ScanAppIds(RegistryKey regKey)
    {
        if (regKey == null) return;
        GetOwner().WriteDetailsLog(ResourceStrings.GetString(2091618950) + regKey.Name + ResourceStrings.GetString(2091619621));

        try
        {
            var subkeyNames = regKey.GetSubKeyNames();
            string subKeyName;

            for (int i = 0; i < subkeyNames.Length; ++i)
            {
                subKeyName = subkeyNames[i];
                try
                {
                    // The using closes each subkey, so this loop needs no finally.
                    using (var subKey = regKey.OpenSubKey(subKeyName))
                    {
                        if (subKey != null)
                        {
                            string entryLocation = subKey.ToString();

                            // Because the test is <= 100, an add still happens when Count is
                            // exactly 100. Tags therefore stops growing at 101 entries, shared
                            // with ScanFileTypes.
                            if (Tags.Count <= 100)
                                Tags.Add(entryLocation);

                            m_messageHandler(entryLocation);

                            string appId = subKey.GetValue(ResourceStrings.GetString(2091618833)) as string;
                            // Unlike ScanClassIds, this finding carries an empty value name.
                            if (!string.IsNullOrEmpty(appId) && !AppIdExists(appId))
                            {
                                m_findingHandler(LocalizedStrings.InvalidAppIdReference(), subKey.ToString(), string.Empty, ReportSource.System);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteErrorLog(String.Format(ResourceStrings.GetString(2091619059), ex.Message), 0);
                    Console.WriteLine(ex.Message);
                }
            }
        }
        catch (Exception ex)
        {
            Logger.WriteErrorLog(String.Format(ResourceStrings.GetString(2091619059), ex.Message), 0);
            Console.WriteLine(ex.Message);
        }

        regKey.Close();
    }

    /// <summary>
    /// To scan the file extensions and file types for missing classes, icons and empty keys
    /// </summary>
    /// <param name="regKey">The registry key or subregistrykey to scan</param>
    private void ScanFileTypes(RegistryKey regKey)
    {
        // Same ownership rule as ScanClassIds: a null key is skipped, and a non-null key is closed
        // at the end.
        if (regKey == null) return;
        GetOwner().WriteDetailsLog(ResourceStrings.GetString(2091618950) + regKey.Name + ResourceStrings.GetString(2091619790));

        try
        {
            var subkeyNames = regKey.GetSubKeyNames();
            string subKeyName;

            for (int i = 0; i < subkeyNames.Length; ++i)
            {
                subKeyName = subkeyNames[i];
                // Names containing any of these three resource substrings are dropped before they
                // reach Tags or the message handler.
                if (subKeyName.Contains(ResourceStrings.GetString(2091619819))
                    || subKeyName.Contains(ResourceStrings.GetString(2091619836))
                    || subKeyName.Contains(ResourceStrings.GetString(2091619725)))
                    continue;

                try
                {
                    if (Tags.Count <= 100)
                        Tags.Add(subKeyName);

                    // The message carries the parent key's name, so observers see the same
                    // location for every entry under this root.
                    m_messageHandler(regKey.Name);

                    // This one exact name is counted in Tags and announced, but it gets none of
                    // the checks, including the empty-key check.
                    if (subKeyName == ResourceStrings.GetString(2091619718))
                        continue;

                    // A leading dot sends the name down the extension branch; any other name is
                    // treated as a file type.
                    if (subKeyName[0] == '.')
                    {
                        // file extension: check the associated type
                        using (var extensionKey = regKey.OpenSubKey(subKeyName))
                        {
                            if (extensionKey != null)
                            {
                                // The extension's default value is taken as a prog id and looked
                                // up by ProgIdExists.
                                string progId = extensionKey.GetValue(string.Empty) as string;
                                if (!string.IsNullOrEmpty(progId) && !ProgIdExists(progId))
                                {
                                    m_findingHandler(LocalizedStrings.MissingProgId(), extensionKey.ToString(), string.Empty, ReportSource.System);
                                }
                            }
                        }
                    }
                    else
                    {
                        // file type: check the icon
                        using (var iconKey = regKey.OpenSubKey(string.Format(LocalizedStrings.DefaultIconKeyFormat(), subKeyName)))
                        {
                            // The icon path is built relative to regKey from DefaultIconKeyFormat
                            // and the type name, so one OpenSubKey call may reach a nested key.
                            if (iconKey != null)
                            {
                                string iconPath = iconKey.GetValue(string.Empty) as string;
                                if (!string.IsNullOrEmpty(iconPath)
                                    && !Mutual.IconExists(iconPath, SettingsAccessor.GetExclusionList(), SettingsAccessor.GetScanRemovableMedia())
                                    && !Mutual.IsOnIgnoreList(iconPath, SettingsAccessor.GetExclusionList()))
                                {
                                    m_findingHandler(LocalizedStrings.MissingFile(), iconKey.Name, string.Empty, ReportSource.System);
                                }
                            }
                        }

                        // file type: check the class id
                        using (var classKey = regKey.OpenSubKey(string.Format(ResourceStrings.GetString(2091619742), subKeyName)))
                        {
                            if (classKey != null)
                            {
                                string clsid = classKey.GetValue(string.Empty) as string;
                                if (!string.IsNullOrEmpty(clsid) && !ClassIdExists(clsid))
                                {
                                    // This finding reports the root's name, with the type name as
                                    // the value name, rather than the path of the class subkey.
                                    m_findingHandler(LocalizedStrings.MissingClassId(), regKey.Name, subKeyName, ReportSource.System);
                                }
                            }
                        }
                    }

                    // check for empty keys
                    using (var emptyKey = regKey.OpenSubKey(subKeyName))
                    {
                        // The subkey is opened again here, so this check runs for extensions and
                        // types alike. A key is flagged only when it has neither values nor
                        // subkeys.
                        if (emptyKey != null && emptyKey.ValueCount == 0 && emptyKey.SubKeyCount == 0)
                        {
                            m_findingHandler(LocalizedStrings.EmptyKey(), emptyKey.Name, string.Empty, ReportSource.System);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteErrorLog(String.Format(ResourceStrings.GetString(2091619059), ex.Message), 0);
                    Console.WriteLine(ex.Message);
                }
            }

        }
        catch (Exception ex)
        {
            Logger.WriteErrorLog(String.Format(ResourceStrings.GetString(2091619059), ex.Message), 0);
            Console.WriteLine(ex.Message);
        }

        regKey.Close();
    }

    /// <summary>
    /// To scan the invalid members in specific registry locations
    /// </summary>
    private void ScanKnownLocations()
    {
        // scan class id subkeys
        using (var entryLocation = Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091619758)))
        {
            // The details log line is written even when the location does not exist.
            GetOwner().WriteDetailsLog(ResourceStrings.GetString(2091619454));

            if (entryLocation != null)
            {
                RegistryKey regClass = null;
                var subkeyNames = entryLocation.GetSubKeyNames();

                for (int i = 0; i < subkeyNames.Length; ++i)
                {
                    // Each subkey name is treated as a class id and flagged when ClassIdExists
                    // finds no matching subkey under any class root.
                    string clsid = subkeyNames[i];
                    // regClass is reassigned on each pass. The using covers only the if that
                    // follows and disposes the key before the next pass.
                    using (regClass = entryLocation.OpenSubKey(clsid))
                    if (regClass != null)
                    {
                        m_messageHandler(regClass.ToString());
                        if (!ClassIdExists(clsid))
                        {
                            m_findingHandler(LocalizedStrings.MissingClassId(), regClass.ToString(), string.Empty, ReportSource.System);
                        }
                    }
                }
            }
        }


        // scan class id values
        using (var entryLocation = Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091619360)))
        {
            GetOwner().WriteDetailsLog(ResourceStrings.GetString(2091619541));

            if (entryLocation != null)
            {
                var valueNames = entryLocation.GetValueNames();

                for (int i = 0; i < valueNames.Length; ++i)
                {
                    // Here the class ids are value names rather than subkeys. Each one is flagged
                    // when IsValidClassId finds no server file for it under any class root.
                    string clsid = valueNames[i];

                    m_messageHandler(ResourceStrings.GetString(2091619456) + clsid);
                    if (!IsValidClassId(clsid))
                    {
                        // The problem text comes from the resource table rather than
                        // LocalizedStrings, and the value name passed is the class id.
                        m_findingHandler(ResourceStrings.GetString(2091619486), entryLocation.ToString(), clsid, ReportSource.System);
                    }
                }
            }
        }


        // scan applications
        using (var entryLocation = Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091619492)))
        {
            RegistryKey regApp = null;
            GetOwner().WriteDetailsLog(ResourceStrings.GetString(2091620202));

            if (entryLocation != null)
            {
                var subkeyNames = entryLocation.GetSubKeyNames();

                for (int i = 0; i < subkeyNames.Length; ++i)
                {
                    string appName = subkeyNames[i];
                    using (regApp = entryLocation.OpenSubKey(appName))
                    if (regApp != null)
                    {
                        // ScanApplicationKey catches only SecurityException, so any other failure
                        // leaves this method and reaches ResetProfile's catch, ending the scan.
                        m_messageHandler(regApp.ToString());

                        // check if the resource exists
                        ScanApplicationKey(regApp);
                    }
                }
            }
        }


        // scan file extensions of the current user
        using (var entryLocation = Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091620123)))
        {
            RegistryKey extensionKey = null;
            GetOwner().WriteDetailsLog(ResourceStrings.GetString(2091620317));

            if (entryLocation != null)
            {
                var subkeyNames = entryLocation.GetSubKeyNames();

                for (int i = 0; i < subkeyNames.Length; ++i)
                {
                    string extension = subkeyNames[i];
                    // Only subkeys whose names begin with a dot are announced and checked; the
                    // others are opened and closed unused.
                    using (extensionKey = entryLocation.OpenSubKey(extension))
                    if (extensionKey != null && extension[0] == '.')
                    {
                        m_messageHandler(extensionKey.ToString());
                        ScanFileExtension(extensionKey);
                    }
                }
            }
        }

    }

    /// <summary>
    /// Flags an extension as orphaned when nothing it lists can still be found. In the class list
    /// the value names are prog ids, while in the application list the value data are application
    /// names, with one resource-named value skipped. For example, if two class names are listed,
    /// neither exists, and there is no application list, the extension is flagged. If one class
    /// name exists, it is not flagged.
    /// </summary>
    private void ScanFileExtension(RegistryKey entryLocation)
    {
        bool classExists = false, appExists = false;

        // The check is skipped entirely when the resource-named skip subkey is present. This using
        // spans the whole if, so skipKey stays open until the check ends.
        using (var skipKey = entryLocation.OpenSubKey(ResourceStrings.GetString(2091620225)))
        if (skipKey == null)
        {
            // classes first
            using (var classList = entryLocation.OpenSubKey(ResourceStrings.GetString(2091620240)))
            {
                if (classList != null)
                {
                    var valueNames = classList.GetValueNames();

                    for (int j = 0; j < valueNames.Length; ++j)
                    {
                        // The loop keeps going after a hit, so every listed name is looked up.
                        if (ProgIdExists(valueNames[j]))
                            classExists = true;
                    }
                }
            }

            // applications then
            using (var appList = entryLocation.OpenSubKey(ResourceStrings.GetString(2091620262)))
            {
                if (appList != null)
                {
                    var valueNames = appList.GetValueNames();

                    for (int j = 0; j < valueNames.Length; ++j)
                    {
                        string valueName = valueNames[j];

                        if (valueName == ResourceStrings.GetString(2091619915))
                            continue;

                        // Data that is not a string becomes null. For each root, OpenSubKey
                        // rejects null with an exception that ContainsSubKey swallows, so such an
                        // entry counts as missing.
                        string application = appList.GetValue(valueName) as string;
                        if (ApplicationExists(application))
                            appExists = true;
                    }
                }
            }

            // When both lists are absent, both flags stay false and the extension is reported.
            if (!classExists && !appExists)
            {
                m_findingHandler(LocalizedStrings.OrphanedFileExtension(), entryLocation.ToString(), string.Empty, ReportSource.System);
            }
        }
    }

    /// <summary>
    /// The existence checks here take the profile's GetExclusionList() and GetScanRemovableMedia() as
    /// their arguments, unlike the checks elsewhere in the scan, which take the settings values.
    /// </summary>
    private void ScanApplicationKey(RegistryKey regApp)
    {
        try
        {
            // The five values are checked independently. Each finding names the value at fault, so
            // an observer can tell them apart. A missing or empty value is not a finding, and the
            // icon values are not checked against the ignore list.
            string firstIcon = regApp.GetValue(ResourceStrings.GetString(2091619929)) as string;
            if (!string.IsNullOrEmpty(firstIcon) && !Mutual.IconExists(firstIcon, GetExclusionList(), GetScanRemovableMedia()))
            {
                m_findingHandler(LocalizedStrings.MissingFile(), regApp.ToString(), ResourceStrings.GetString(2091619929), ReportSource.System);
            }

            string secondIcon = regApp.GetValue(ResourceStrings.GetString(2091619927)) as string;
            if (!string.IsNullOrEmpty(secondIcon) && !Mutual.IconExists(secondIcon, GetExclusionList(), GetScanRemovableMedia()))
            {
                m_findingHandler(LocalizedStrings.MissingFile(), regApp.ToString(), ResourceStrings.GetString(2091619927), ReportSource.System);
            }

            string classValue = regApp.GetValue(ResourceStrings.GetString(2091619936)) as string;
            if (!string.IsNullOrEmpty(classValue) && !ClassIdExists(classValue))
            {
                m_findingHandler(LocalizedStrings.MissingClassId(), regApp.ToString(), ResourceStrings.GetString(2091619936), ReportSource.System);
            }

            string firstFile = regApp.GetValue(ResourceStrings.GetString(2091619959)) as string;
            if (!string.IsNullOrEmpty(firstFile) && !Mutual.FileExists(firstFile, GetExclusionList(), GetScanRemovableMedia()))
            {
                m_findingHandler(LocalizedStrings.MissingFile(), regApp.ToString(), ResourceStrings.GetString(2091619959), ReportSource.System);
            }

            string secondFile = regApp.GetValue(ResourceStrings.GetString(2091619840)) as string;
            if (!string.IsNullOrEmpty(secondFile) && !Mutual.FileExists(secondFile, GetExclusionList(), GetScanRemovableMedia()))
            {
                m_findingHandler(LocalizedStrings.MissingFile(), regApp.ToString(), ResourceStrings.GetString(2091619840), ReportSource.System);
            }
        }
        catch (SecurityException ex)
        {
            // The error goes to the owner's log, and any finding already raised for this key
            // stands.
            GetOwner().WriteErrorLog(ex.Message);
        }
    }

    /// <summary>
    /// Returns true if either the in-process server or the local server default value names an
    /// existing file. The in-process server is checked first. A null key yields false. The key is
    /// closed here.
    /// </summary>
    private bool HasServerFile(RegistryKey regKey, string exclusionList, bool scanRemovableMedia)
    {
        using (regKey)
        if (regKey != null)
        {
            using (var inprocKey = regKey.OpenSubKey(ResourceStrings.GetString(2091619653)))
            {
                if (inprocKey != null)
                {
                    string serverPath = inprocKey.GetValue(string.Empty) as string;
                    // A missing or empty in-process path, or one naming no existing file, falls
                    // through to the local-server check instead of ending the search.
                    if (!string.IsNullOrEmpty(serverPath) && Mutual.FileExists(serverPath, exclusionList, scanRemovableMedia))
                        return true;
                }
            }

            using (var localKey = regKey.OpenSubKey(ResourceStrings.GetString(2091619670)))
            {
                if (localKey != null)
                {
                    string serverPath = localKey.GetValue(string.Empty) as string;
                    if (!string.IsNullOrEmpty(serverPath) && Mutual.FileExists(serverPath, exclusionList, scanRemovableMedia))
                        return true;
                }
            }
        }
        return false;
    }

    private bool IsValidClassId(string clsid)
    {
        // Every root is checked even after a match. That opens six keys per class id on a 64-bit
        // OS and three on a 32-bit OS, and the result is true if any of them has a server file.
        bool result = false;

        // Each key is the resource prefix joined directly to the class id. The OpenSubKey result
        // goes straight to HasServerFile, which closes it.
        if (HasServerFile(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091619871) + clsid), GetExclusionList(), GetScanRemovableMedia()))
            result = true;

        if (HasServerFile(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091619882) + clsid), GetExclusionList(), GetScanRemovableMedia()))
            result = true;

        if (HasServerFile(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091619882) + clsid), GetExclusionList(), GetScanRemovableMedia()))
            result = true;

        if (Mutual.Is64BitOS)
        {
            if (HasServerFile(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091620040) + clsid), GetExclusionList(), GetScanRemovableMedia()))
                result = true;

            if (HasServerFile(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091620051) + clsid), GetExclusionList(), GetScanRemovableMedia()))
                result = true;

            if (HasServerFile(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091620051) + clsid), GetExclusionList(), GetScanRemovableMedia()))
                result = true;
        }

        return result;
    }

    private bool ApplicationExists(string application)
    {
        // A fresh list of roots is built for each call. A root that does not exist is stored as
        // null and skipped later. ContainsSubKey closes every root, so the list cannot be reused.
        var roots = new List<RegistryKey>();
        roots.Add(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091619981)));
        roots.Add(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091619998)));
        roots.Add(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091619998)));
        if (Mutual.Is64BitOS)
        {
            roots.Add(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091620018)));
            roots.Add(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091620691)));
            roots.Add(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091620691)));
        }

        return ContainsSubKey(roots, application);
    }

    private bool ClassIdExists(string clsid)
    {
        var roots = new List<RegistryKey>();
        // ClassesRoot is searched under the same resource path that ResetProfile hands to its
        // first ScanClassIds call.
        roots.Add(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091619307)));
        roots.Add(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091620611)));
        roots.Add(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091620611)));
        if (Mutual.Is64BitOS)
        {
            roots.Add(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091619202)));
            roots.Add(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091620654)));
            roots.Add(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091620654)));
        }

        return ContainsSubKey(roots, clsid);
    }

    private bool ProgIdExists(string progId)
    {
        var roots = new List<RegistryKey>();
        // ClassesRoot itself is a root here, so a prog id is looked up among that hive's top-level
        // names, the same names ScanFileTypes walks.
        roots.Add(Registry.ClassesRoot);
        roots.Add(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091620825)));
        roots.Add(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091620825)));
        if (Mutual.Is64BitOS)
        {
            roots.Add(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091618922)));
            roots.Add(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091620846)));
            roots.Add(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091620846)));
        }

        return ContainsSubKey(roots, progId);
    }

    private bool AppIdExists(string appId)
    {
        var roots = new List<RegistryKey>();
        // ClassesRoot is searched under the same resource path that ScanAppIds receives and that
        // ScanClassIds reads as a value name.
        roots.Add(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091618833)));
        roots.Add(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091620739)));
        roots.Add(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091620739)));
        if (Mutual.Is64BitOS)
        {
            roots.Add(Registry.ClassesRoot.OpenSubKey(ResourceStrings.GetString(2091619016)));
            roots.Add(Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091620782)));
            roots.Add(Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString(2091620782)));
        }

        return ContainsSubKey(roots, appId);
    }

    /// <summary>
    /// Returns true for the first root holding a subkey with this name, unless that subkey's path
    /// is on the exclusion list, in which case the search continues. A root that throws is passed
    /// over and the search goes on. The roots are closed when the search ends.
    /// </summary>
    private bool ContainsSubKey(List<RegistryKey> roots, string name)
    {
        // The finally runs on the early return too, so every root is closed no matter which one
        // matched.
        try
        {
            foreach (var root in roots)
            {
                if (root == null)
                    continue;

                try
                {
                    using (var subKey = root.OpenSubKey(name))
                    {
                        // Example: with roots [null, A, B], where A holds the name but its path is
                        // excluded and B also holds it, null is skipped, A is passed over, and B
                        // returns true.
                        if (subKey != null && !Mutual.IsOnIgnoreList(subKey.ToString(), GetExclusionList()))
                            return true;
                    }
                }
                catch
                {
                }
            }
        }
        finally
        {
            foreach (var root in roots)
            {
                if (root != null)
                    root.Close();
            }
        }
        return false;
    }
    #endregion
}
