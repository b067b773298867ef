// The program's user settings: every value SettingsAccessor reads or writes, and the back-office
// address that Mutual.BackofficeLink reads (by default the stand-in on this machine).
using System;
using System.Configuration;

namespace RegCleaner.Properties
{
    /// <summary>
    /// Each property below maps to one setting. The base class collects the properties that carry
    /// UserScopedSetting and keys them by property name, so the string passed to the indexer must
    /// equal that name or the lookup throws SettingsPropertyNotFoundException.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once when the type is first used. Synchronized marks the instance so the base
        /// class locks around value access, and it returns that same object, which is why the cast
        /// back to Settings holds.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Every caller shares this one instance, so a value set anywhere is seen everywhere at
        /// once, but it reaches disk only when Save runs.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono's settings provider writes settings that still hold their default as empty text;
        /// assigning each one first writes them all as they are.
        /// </summary>
        public override void Save()
        {
            // Reading a value loads it, or loads its attribute default when nothing was saved;
            // writing it back marks it as changed so the provider stores it. Each assignment
            // raises SettingChanging and PropertyChanged, even when the value stays the same.
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
            // This runs after the loop, so the provider sees every setting as assigned;
            // user-scoped values go to the per-user configuration file.
            base.Save();
        }

        /// <summary>
        /// The default text is converted to the property's type, so "False" becomes false; the same
        /// holds for every Boolean setting down to SkipEmpty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Recycle
        {
            // Unboxes the stored object; the cast holds because the base class keeps the value as
            // the declared property type.
            get { return (bool)this["Recycle"]; }
            // Assigning through the indexer raises the change events and keeps the value in memory
            // until Save.
            set { this["Recycle"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool CreateRestore
        {
            get { return (bool)this["CreateRestore"]; }
            set { this["CreateRestore"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool WriteLog
        {
            get { return (bool)this["WriteLog"]; }
            set { this["WriteLog"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool VirtualDevices
        {
            get { return (bool)this["VirtualDevices"]; }
            set { this["VirtualDevices"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool DeepSystem
        {
            get { return (bool)this["DeepSystem"]; }
            set { this["DeepSystem"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SystemFonts
        {
            get { return (bool)this["SystemFonts"]; }
            set { this["SystemFonts"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SystemHelp
        {
            get { return (bool)this["SystemHelp"]; }
            set { this["SystemHelp"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ControlScan
        {
            get { return (bool)this["ControlScan"]; }
            set { this["ControlScan"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SharedLibraries
        {
            get { return (bool)this["SharedLibraries"]; }
            set { this["SharedLibraries"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HistoryStart
        {
            get { return (bool)this["HistoryStart"]; }
            set { this["HistoryStart"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool InstallationStrings
        {
            get { return (bool)this["InstallationStrings"]; }
            set { this["InstallationStrings"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UserScan
        {
            // Like every Boolean here, a value never saved reads false, so code testing it sees
            // false for a new user.
            get { return (bool)this["UserScan"]; }
            set { this["UserScan"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SystemSoft
        {
            get { return (bool)this["SystemSoft"]; }
            set { this["SystemSoft"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool StartupEnt
        {
            get { return (bool)this["StartupEnt"]; }
            set { this["StartupEnt"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MRU
        {
            // The key is the property name, so renaming this or any other setting leaves a
            // previously saved value unread and the default comes back.
            get { return (bool)this["MRU"]; }
            set { this["MRU"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool TemporaryFiles
        {
            get { return (bool)this["TemporaryFiles"]; }
            set { this["TemporaryFiles"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool TemporaryInternetFiles
        {
            get { return (bool)this["TemporaryInternetFiles"]; }
            set { this["TemporaryInternetFiles"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool WindowsLogFiles
        {
            get { return (bool)this["WindowsLogFiles"]; }
            set { this["WindowsLogFiles"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MemoryDumps
        {
            get { return (bool)this["MemoryDumps"]; }
            set { this["MemoryDumps"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MSSearch
        {
            get { return (bool)this["MSSearch"]; }
            set { this["MSSearch"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ThumbnailCaches
        {
            get { return (bool)this["ThumbnailCaches"]; }
            set { this["ThumbnailCaches"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Regged
        {
            // PurchaseDialog sets this to true through SettingsAccessor only when the back office
            // accepts the key for both the check and the activation.
            get { return (bool)this["Regged"]; }
            set { this["Regged"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool CloseButtonExit
        {
            get { return (bool)this["CloseButtonExit"]; }
            set { this["CloseButtonExit"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LaunchAtStartup
        {
            get { return (bool)this["LaunchAtStartup"]; }
            set { this["LaunchAtStartup"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ApplicationInfo
        {
            get { return (bool)this["ApplicationInfo"]; }
            set { this["ApplicationInfo"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ApplicationPaths
        {
            get { return (bool)this["ApplicationPaths"]; }
            set { this["ApplicationPaths"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ActiveX
        {
            get { return (bool)this["ActiveX"]; }
            set { this["ActiveX"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Drivers
        {
            get { return (bool)this["Drivers"]; }
            set { this["Drivers"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Sounds
        {
            get { return (bool)this["Sounds"]; }
            set { this["Sounds"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AppSettings
        {
            get { return (bool)this["AppSettings"]; }
            set { this["AppSettings"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ScanRemovableMedia
        {
            get { return (bool)this["ScanRemovableMedia"]; }
            set { this["ScanRemovableMedia"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool PlaySound
        {
            get { return (bool)this["PlaySound"]; }
            set { this["PlaySound"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool SkipEmpty
        {
            // A new setting follows the same pattern: both attributes, and an indexer key equal to
            // the property name.
            get { return (bool)this["SkipEmpty"]; }
            set { this["SkipEmpty"] = value; }
        }

        /// <summary>
        /// The default text parses to DateTime.MinValue, so a timestamp that was never written
        /// reads as MinValue rather than as a real time.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0001-01-01T00:00:00")]
        public DateTime LastScan
        {
            // Returns the DateTime that was stored; comparing it with DateTime.MinValue tells
            // whether it was ever set.
            get { return (DateTime)this["LastScan"]; }
            set { this["LastScan"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0001-01-01T00:00:00")]
        public DateTime LastClean
        {
            // Same default as LastScan: it reads MinValue until the first assignment and Save.
            get { return (DateTime)this["LastClean"]; }
            set { this["LastClean"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0001-01-01T00:00:00")]
        public DateTime LastRun
        {
            // Same default as LastScan: it reads MinValue until the first assignment and Save.
            get { return (DateTime)this["LastRun"]; }
            set { this["LastRun"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ExclusionList
        {
            get { return (string)this["ExclusionList"]; }
            set { this["ExclusionList"] = value; }
        }

        /// <summary>
        /// The default is used until a user value is saved; because the setting is user-scoped, a
        /// value set through the setter persists per Windows user.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:8091/")]
        public string BackofficeLink
        {
            get { return (string)this["BackofficeLink"]; }
            // The new value is held in the shared instance in memory and persists only after Save.
            set { this["BackofficeLink"] = value; }
        }
    }
}
