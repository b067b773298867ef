/*
 * Scans two HKEY_LOCAL_MACHINE keys for entries whose folder or file cannot be found and reports
 * each one through callbacks that callers subscribe to. ResetProfile reports progress and then
 * runs ScanFolderValues followed by ScanPathKeys. Both scans add visited names to Tags while it
 * holds 100 or fewer items. Both pass each visited value or subkey to the KeyHandler callbacks and
 * each broken entry to the EntryMatcher callbacks. Handlers must be subscribed before the scan
 * runs; the add and remove methods swap the delegate fields without locks, so concurrent
 * subscriptions are not lost.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Threading;
using Setup;
    public sealed class RegistryScanTask : ProfileBase
    {
        /// <summary>
        /// Multicast callback that receives each visited value name or subkey path. It stays null
        /// until AddKeyHandler runs, and Invoke on null throws a NullReferenceException, which
        /// ResetProfile's general catch logs, ending the run.
        /// </summary>
        private KeyHandler keyHandler;
        /// <summary>
        /// Multicast callback that receives each broken entry. Both scans ignore its bool result,
        /// and like keyHandler it must be set before ResetProfile runs.
        /// </summary>
        private EntryMatcher entryMatcher;
        public override string ProfileName()
        {
            return LocalizedStrings.GetRegistryScanName();
        }
        public override string ProfileTitle()
        {
            return ResourceStrings.GetString(2091622160);
        }
        /// <summary>
        /// A SecurityException ends the whole run silently with nothing logged, so if it rises in
        /// ScanFolderValues the path-key scan never starts. Any other exception is logged and
        /// printed to the console, and it likewise skips the remaining step.
        /// </summary>
        public override void ResetProfile()
        {
            try
            {
                GetOwner().ReportProgress(ResourceStrings.GetString(2091622200));
                ScanFolderValues();
                GetOwner().ReportProgress(ResourceStrings.GetString(2091622359));
                ScanPathKeys();
            }
            catch (System.Security.SecurityException)
            {
                return;
            }
            catch (Exception ex)
            {
                Logger.WriteErrorLog(string.Format(ResourceStrings.GetString(2091622274), ex.Message), 0);
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Treats every value name under one key as a folder path and reports the names whose
        /// folder check fails. A missing key makes this a no-op.
        /// </summary>
        private void ScanFolderValues()
        {
            RegistryKey root = Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091622294));
            if (root == null)
                return;
            foreach (string valueName in root.GetValueNames())
            {
                // Names are added while Tags holds 100 or fewer items, so at 100 one more is added
                // and the list stops at 101; the callbacks below still see every name.
                if (Tags.Count <= 100)
                    Tags.Add(valueName);
                keyHandler.Invoke(valueName);
                // The report carries the root key's full name and the value name, so a matcher can
                // locate the exact value.
                if (!Mutual.DirExists(valueName, GetExclusionList(), GetScanRemovableMedia()))
                    entryMatcher.Invoke(LocalizedStrings.GetMissingReference(), root.Name, valueName, ReportSource.System);
            }
            root.Close();
        }
        private void ScanPathKeys()
        {
            RegistryKey root = Registry.LocalMachine.OpenSubKey(ResourceStrings.GetString(2091621992));
            if (root == null)
                return;
            RegistryKey subKey;
            foreach (string subKeyName in root.GetSubKeyNames())
            {
                // Subkeys whose names contain any of four resource strings are skipped before
                // being opened, so they reach neither Tags nor the key handler.
                if (subKeyName.Contains(ResourceStrings.GetString(2091621906)) || subKeyName.Contains(ResourceStrings.GetString(2091621924)) || subKeyName.Contains(ResourceStrings.GetString(2091621943)) || subKeyName.Contains(ResourceStrings.GetString(2091622106)))
                    continue;
                // The using block disposes each subkey, including when continue leaves early. A
                // subkey that cannot be opened comes back null and is passed over.
                using (subKey = root.OpenSubKey(subKeyName))
                if (subKey != null)
                {
                    string keyText = subKey.ToString();
                    if (Tags.Count <= 100)
                        Tags.Add(keyText);
                    keyHandler.Invoke(keyText);
                    // A flag equal to 1 exempts the key from all file checks. A missing value
                    // converts to 0 and is checked normally, but a non-numeric string throws
                    // FormatException, which aborts the rest of the run.
                    if (Convert.ToInt32(subKey.GetValue(ResourceStrings.GetString(2091622124))) == 1)
                        continue;
                    // An empty name reads the key's default value. A non-string default becomes
                    // null here and is reported as an empty reference.
                    string filePath = subKey.GetValue(string.Empty) as string;
                    string searchPath = subKey.GetValue(ResourceStrings.GetString(2091622026)) as string;
                    if (string.IsNullOrEmpty(filePath))
                        entryMatcher.Invoke(LocalizedStrings.GetEmptyReference(), subKey.ToString(), string.Empty, ReportSource.System);
                    else
                    {
                        // When a search-path value exists, the key is kept if Mutual.SearchPath
                        // accepts either the file path or the subkey name; only when both fail
                        // does control reach the report below.
                        if (!string.IsNullOrEmpty(searchPath))
                        {
                            if (Mutual.SearchPath(filePath, searchPath))
                                continue;
                            if (Mutual.SearchPath(subKeyName, searchPath))
                                continue;
                        }
                        else
                        {
                            if (Mutual.FileExists(filePath, GetExclusionList(), GetScanRemovableMedia()))
                                continue;
                            if (Mutual.FileExists(filePath, GetExclusionList(), GetScanRemovableMedia()))
                                continue;
                        }
                        // Reports the whole key with an empty value name, unlike the folder scan,
                        // which names the offending value.
                        entryMatcher.Invoke(LocalizedStrings.GetMissingReference(), subKey.Name, string.Empty, ReportSource.System);
                    }
                }
            }
            root.Close();
        }
        /// <summary>
        /// Subscribers get a localized description, the full key path, the value name (empty when
        /// the whole key is meant) and the source, which both scans set to System.
        /// </summary>
        public delegate bool EntryMatcher(string description, string keyPath, string valueName, ReportSource source);
        public delegate void KeyHandler(string keyPath);
        /// <summary>
        /// Builds a combined delegate from a snapshot and stores it only if the field still holds
        /// that snapshot. If another thread changed the field in between, CompareExchange returns
        /// the newer value and the loop retries with it. Combining with a null field yields the
        /// handler itself.
        /// </summary>
        public void AddKeyHandler(KeyHandler handler)
        {
            KeyHandler original;
            KeyHandler current = this.keyHandler;
            do
            {
                original = current;
                KeyHandler value = (KeyHandler)Delegate.Combine(original, handler);
                current = Interlocked.CompareExchange<KeyHandler>(ref this.keyHandler, value, original);
            }
            while (current != original);
        }
        /// <summary>
        /// Same retry loop as AddKeyHandler. Removing a handler that was never added leaves the
        /// list unchanged, and removing the last one sets the field back to null.
        /// </summary>
        public void RemoveKeyHandler(KeyHandler handler)
        {
            KeyHandler original;
            KeyHandler current = this.keyHandler;
            do
            {
                original = current;
                KeyHandler value = (KeyHandler)Delegate.Remove(original, handler);
                current = Interlocked.CompareExchange<KeyHandler>(ref this.keyHandler, value, original);
            }
            while (current != original);
        }
        /// <summary>
        /// Same lock-free retry as AddKeyHandler, applied to the matcher field.
        /// </summary>
        public void AddEntryMatcher(EntryMatcher matcher)
        {
            EntryMatcher original;
            EntryMatcher current = this.entryMatcher;
            do
            {
                original = current;
                EntryMatcher value = (EntryMatcher)Delegate.Combine(original, matcher);
                current = Interlocked.CompareExchange<EntryMatcher>(ref this.entryMatcher, value, original);
            }
            while (current != original);
        }
        /// <summary>
        /// Same retry loop as RemoveKeyHandler; removing the last matcher leaves the field null.
        /// </summary>
        public void RemoveEntryMatcher(EntryMatcher matcher)
        {
            EntryMatcher original;
            EntryMatcher current = this.entryMatcher;
            do
            {
                original = current;
                EntryMatcher value = (EntryMatcher)Delegate.Remove(original, matcher);
                current = Interlocked.CompareExchange<EntryMatcher>(ref this.entryMatcher, value, original);
            }
            while (current != original);
        }
    }
