/*
 * Reads and writes the application's persisted user settings through static get and set pairs, and
 * every setter saves the settings store right after assigning, so a change survives a restart
 * without a separate save call. The exclusion list is kept as one string in which each entry is
 * followed by a suffix taken from resources; the add, remove and clear helpers rewrite that string
 * and save it. Three helpers compute totals for display: entries across a tree model's roots,
 * results across up to seven scanners, and byte sizes grouped into three categories from a data
 * table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DeepClean;
using Microsoft.Win32;
using RegCleaner;
using Setup;
    public static class SettingsAccessor
    {
        /// <summary>
        /// Returns the stored value, or the default defined for the setting if it has never been
        /// saved.
        /// </summary>
        public static bool GetRecycle()
        {
            return RegCleaner.Properties.Settings.Default.Recycle;
        }
        /// <summary>
        /// Save writes the whole settings store, so changing several options in a row saves once
        /// per option.
        /// </summary>
        public static void SetRecycle(bool value)
        {
            RegCleaner.Properties.Settings.Default.Recycle = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Returns the last saved DateTime, or the setting's default if SetLastScan has never run.
        /// </summary>
        public static DateTime GetLastScan()
        {
            return RegCleaner.Properties.Settings.Default.LastScan;
        }
        public static void SetLastScan(DateTime value)
        {
            RegCleaner.Properties.Settings.Default.LastScan = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static DateTime GetLastClean()
        {
            return RegCleaner.Properties.Settings.Default.LastClean;
        }
        public static void SetLastClean(DateTime value)
        {
            RegCleaner.Properties.Settings.Default.LastClean = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static DateTime GetLastRun()
        {
            return RegCleaner.Properties.Settings.Default.LastRun;
        }
        public static void SetLastRun(DateTime value)
        {
            RegCleaner.Properties.Settings.Default.LastRun = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetCreateRestore()
        {
            return RegCleaner.Properties.Settings.Default.CreateRestore;
        }
        public static void SetCreateRestore(bool value)
        {
            RegCleaner.Properties.Settings.Default.CreateRestore = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetWriteLog()
        {
            return RegCleaner.Properties.Settings.Default.WriteLog;
        }
        public static void SetWriteLog(bool value)
        {
            RegCleaner.Properties.Settings.Default.WriteLog = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetVirtualDevices()
        {
            return RegCleaner.Properties.Settings.Default.VirtualDevices;
        }
        public static void SetVirtualDevices(bool value)
        {
            RegCleaner.Properties.Settings.Default.VirtualDevices = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetDeepSystem()
        {
            return RegCleaner.Properties.Settings.Default.DeepSystem;
        }
        public static void SetDeepSystem(bool value)
        {
            RegCleaner.Properties.Settings.Default.DeepSystem = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetSystemFonts()
        {
            return RegCleaner.Properties.Settings.Default.SystemFonts;
        }
        public static void SetSystemFonts(bool value)
        {
            RegCleaner.Properties.Settings.Default.SystemFonts = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetSystemHelp()
        {
            return RegCleaner.Properties.Settings.Default.SystemHelp;
        }
        public static void SetSystemHelp(bool value)
        {
            RegCleaner.Properties.Settings.Default.SystemHelp = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetControlScan()
        {
            return RegCleaner.Properties.Settings.Default.ControlScan;
        }
        public static void SetControlScan(bool value)
        {
            RegCleaner.Properties.Settings.Default.ControlScan = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetSharedLibraries()
        {
            return RegCleaner.Properties.Settings.Default.SharedLibraries;
        }
        public static void SetSharedLibraries(bool value)
        {
            RegCleaner.Properties.Settings.Default.SharedLibraries = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetHistoryStart()
        {
            return RegCleaner.Properties.Settings.Default.HistoryStart;
        }
        public static void SetHistoryStart(bool value)
        {
            RegCleaner.Properties.Settings.Default.HistoryStart = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetInstallationStrings()
        {
            return RegCleaner.Properties.Settings.Default.InstallationStrings;
        }
        public static void SetInstallationStrings(bool value)
        {
            RegCleaner.Properties.Settings.Default.InstallationStrings = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetUserScan()
        {
            return RegCleaner.Properties.Settings.Default.UserScan;
        }
        public static void SetUserScan(bool value)
        {
            RegCleaner.Properties.Settings.Default.UserScan = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetSystemSoft()
        {
            return RegCleaner.Properties.Settings.Default.SystemSoft;
        }
        public static void SetSystemSoft(bool value)
        {
            RegCleaner.Properties.Settings.Default.SystemSoft = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetStartupEnt()
        {
            return true;
        }
        public static void SetStartupEnt(bool value)
        {
            RegCleaner.Properties.Settings.Default.StartupEnt = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetMru()
        {
            return true;
        }
        public static void SetMru(bool value)
        {
            RegCleaner.Properties.Settings.Default.MRU = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetTemporaryFiles()
        {
            return RegCleaner.Properties.Settings.Default.TemporaryFiles;
        }
        public static void SetTemporaryFiles(bool value)
        {
            RegCleaner.Properties.Settings.Default.TemporaryFiles = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetTemporaryInternetFiles()
        {
            return RegCleaner.Properties.Settings.Default.TemporaryInternetFiles;
        }
        public static void SetTemporaryInternetFiles(bool value)
        {
            RegCleaner.Properties.Settings.Default.TemporaryInternetFiles = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetWindowsLogFiles()
        {
            return RegCleaner.Properties.Settings.Default.WindowsLogFiles;
        }
        public static void SetWindowsLogFiles(bool value)
        {
            RegCleaner.Properties.Settings.Default.WindowsLogFiles = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetMemoryDumps()
        {
            return RegCleaner.Properties.Settings.Default.MemoryDumps;
        }
        public static void SetMemoryDumps(bool value)
        {
            RegCleaner.Properties.Settings.Default.MemoryDumps = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetMsSearch()
        {
            return RegCleaner.Properties.Settings.Default.MSSearch;
        }
        public static void SetMsSearch(bool value)
        {
            RegCleaner.Properties.Settings.Default.MSSearch = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetThumbnailCaches()
        {
            return RegCleaner.Properties.Settings.Default.ThumbnailCaches;
        }
        public static void SetThumbnailCaches(bool value)
        {
            RegCleaner.Properties.Settings.Default.ThumbnailCaches = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetRegged()
        {
            return RegCleaner.Properties.Settings.Default.Regged;
        }
        public static void SetRegged(bool value)
        {
            RegCleaner.Properties.Settings.Default.Regged = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetCloseButtonExit()
        {
            return RegCleaner.Properties.Settings.Default.CloseButtonExit;
        }
        public static void SetCloseButtonExit(bool value)
        {
            RegCleaner.Properties.Settings.Default.CloseButtonExit = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetLaunchAtStartup()
        {
            return RegCleaner.Properties.Settings.Default.LaunchAtStartup;
        }
        public static void SetLaunchAtStartup(bool value)
        {
            RegCleaner.Properties.Settings.Default.LaunchAtStartup = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// No duplicate check is made, so adding the same entry twice stores it twice. An entry
        /// that itself contains the suffix would be split into pieces by RemoveExclusion and could
        /// not be removed as one entry.
        /// </summary>
        internal static void AddExclusion(string entry)
        {
            // An entry is added as entry plus suffix, so RemoveExclusion splits the list on the same
            // suffix to find it again.
            RegCleaner.Properties.Settings.Default.ExclusionList += entry + GetExclusionSuffix();
            RegCleaner.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Read from resources on every call; AddExclusion, RemoveExclusion and any reader that
        /// splits the list must all agree on this value.
        /// </summary>
        public static string GetExclusionSuffix()
        {
            return ResourceStrings.GetString(2091638268);
        }
        /// <summary>
        /// Returns the raw string of entries, each followed by the suffix; an empty string means no
        /// exclusions.
        /// </summary>
        public static string GetExclusionList()
        {
            return RegCleaner.Properties.Settings.Default.ExclusionList;
        }
        /// <summary>
        /// Replaces the whole list, so callers must keep the entry-plus-suffix form for
        /// RemoveExclusion to parse it.
        /// </summary>
        public static void SetExclusionList(string value)
        {
            RegCleaner.Properties.Settings.Default.ExclusionList = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Every entry equal to this one is removed, duplicates included; longer entries that end
        /// with it stay.
        /// </summary>
        internal static void RemoveExclusion(string entry)
        {
            string list = string.Empty;
            // RemoveEmptyEntries drops empty segments, so an empty entry added earlier disappears
            // on any removal. Example with suffix S: the list aSbSaS with entry a splits into a, b
            // and a; only b is kept, giving bS.
            foreach (string item in RegCleaner.Properties.Settings.Default.ExclusionList.Split(new string[] { GetExclusionSuffix() }, StringSplitOptions.RemoveEmptyEntries))
                if (item != entry)
                    list += item + GetExclusionSuffix();
            // The rebuilt list gives every surviving item a trailing suffix, keeping the form
            // AddExclusion produces.
            RegCleaner.Properties.Settings.Default.ExclusionList = list;
            RegCleaner.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Goes through SetExclusionList so that the empty list is saved at once.
        /// </summary>
        internal static void ClearExclusionList()
        {
            SetExclusionList(string.Empty);
        }
        public static bool GetApplicationInfo()
        {
            return RegCleaner.Properties.Settings.Default.ApplicationInfo;
        }
        public static void SetApplicationInfo(bool value)
        {
            RegCleaner.Properties.Settings.Default.ApplicationInfo = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetApplicationPaths()
        {
            return RegCleaner.Properties.Settings.Default.ApplicationPaths;
        }
        public static void SetApplicationPaths(bool value)
        {
            RegCleaner.Properties.Settings.Default.ApplicationPaths = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetActiveX()
        {
            return RegCleaner.Properties.Settings.Default.ActiveX;
        }
        public static void SetActiveX(bool value)
        {
            RegCleaner.Properties.Settings.Default.ActiveX = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetDrivers()
        {
            return RegCleaner.Properties.Settings.Default.Drivers;
        }
        public static void SetDrivers(bool value)
        {
            RegCleaner.Properties.Settings.Default.Drivers = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetSounds()
        {
            return RegCleaner.Properties.Settings.Default.Sounds;
        }
        public static void SetSounds(bool value)
        {
            RegCleaner.Properties.Settings.Default.Sounds = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetAppSettings()
        {
            return RegCleaner.Properties.Settings.Default.AppSettings;
        }
        public static void SetAppSettings(bool value)
        {
            RegCleaner.Properties.Settings.Default.AppSettings = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetScanRemovableMedia()
        {
            return RegCleaner.Properties.Settings.Default.ScanRemovableMedia;
        }
        public static void SetScanRemovableMedia(bool value)
        {
            RegCleaner.Properties.Settings.Default.ScanRemovableMedia = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetPlaySound()
        {
            return RegCleaner.Properties.Settings.Default.PlaySound;
        }
        public static void SetPlaySound(bool value)
        {
            RegCleaner.Properties.Settings.Default.PlaySound = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        public static bool GetSkipEmpty()
        {
            return RegCleaner.Properties.Settings.Default.SkipEmpty;
        }
        public static void SetSkipEmpty(bool value)
        {
            RegCleaner.Properties.Settings.Default.SkipEmpty = value;
            RegCleaner.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Counts only the entries under each root, not the roots themselves. For example, roots
        /// holding 3 and 5 entries give 8, and a model with no roots gives 0. Unlike
        /// CountScannerResults, this does not accept a null model: calling GetRoots on it throws.
        /// </summary>
        public static int CountTreeNodes(TreeModel model)
        {
            int total = 0;
            foreach (OptionSet current in model.GetRoots())
            {
                total += current.GetEntries().Count;
            }
            return total;
        }
        /// <summary>
        /// Any scanner may be null, for example one that was never run, and it then adds 0 to the
        /// total. The file model is read through GetCount(), the others through Count.
        /// </summary>
        public static int CountScannerResults(CleanerScanner fileModel, SysTempScanner tempScanner, IeTmpInternetFileScanner internetScanner, SysLogScanner logScanner, SysMemoryDumpScanner dumpScanner, ExplorerThumbCacheScanner thumbScanner, WinSearchScanner searchScanner)
        {
            int fileCount = fileModel != null ? fileModel.GetCount() : 0;
            int tempCount = tempScanner != null ? tempScanner.Count : 0;
            int inetCount = internetScanner != null ? internetScanner.Count : 0;
            int logCount = logScanner != null ? logScanner.Count : 0;
            int dumpCount = dumpScanner != null ? dumpScanner.Count : 0;
            int thumbCount = thumbScanner != null ? thumbScanner.Count : 0;
            int searchCount = searchScanner != null ? searchScanner.Count : 0;
            // For example, file model 12, temp 30 and the rest null or empty give 42.
            return fileCount + tempCount + inetCount + logCount + dumpCount + thumbCount + searchCount;
        }
        /// <summary>
        /// Sums a size column over the table's rows and groups each row by a category column. One
        /// label feeds the first total, two labels feed the second and four labels feed the third;
        /// rows with any other label are ignored. All column names and labels are resource strings.
        /// </summary>
        internal static void SummarizeSizes(DataTable table, out string firstSize, out string secondSize, out string thirdSize)
        {
            long secondTotal = 0, thirdTotal = 0, firstTotal = 0;
            // An empty table leaves all three totals at 0, and those zeros are still formatted
            // below.
            foreach (DataRow row in table.Rows)
            {
                // The branches are tried in order, so a row whose label matches more than one
                // group is counted only in the first. For example, two first-group rows with sizes
                // 1024 and 2048 give a firstTotal of 3072.
                if (row[ResourceStrings.GetString(2091624571)].ToString() == ResourceStrings.GetString(2091624471))
                    firstTotal += Convert.ToInt64(row[ResourceStrings.GetString(2091624454)]);
                else if (row[ResourceStrings.GetString(2091624571)].ToString() == ResourceStrings.GetString(2091624646) || row[ResourceStrings.GetString(2091624571)].ToString() == ResourceStrings.GetString(2091624680) || row[ResourceStrings.GetString(2091624571)].ToString() == ResourceStrings.GetString(2091624698) || row[ResourceStrings.GetString(2091624571)].ToString() == ResourceStrings.GetString(2091624586))
                    thirdTotal += Convert.ToInt64(row[ResourceStrings.GetString(2091624454)]);
                else if (row[ResourceStrings.GetString(2091624571)].ToString() == ResourceStrings.GetString(2091624485) || row[ResourceStrings.GetString(2091624571)].ToString() == ResourceStrings.GetString(2091624501))
                    secondTotal += Convert.ToInt64(row[ResourceStrings.GetString(2091624454)]);
            }
            // The totals are declared in a different order, but each maps to its matching output:
            // firstTotal to firstSize, secondTotal to secondSize and thirdTotal to thirdSize.
            firstSize = Mutual.StrFormatByteSize(firstTotal);
            secondSize = Mutual.StrFormatByteSize(secondTotal);
            thirdSize = Mutual.StrFormatByteSize(thirdTotal);
        }
    }
