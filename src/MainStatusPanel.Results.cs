/*
 * Turns the scan-result XML files on disk into what the status panel shows and into the models the
 * owner form displays. RefreshErrorCounts reads the registry and file summary files and adds up
 * their counts. It fills the count and date labels and picks a severity image through ShowSeverity
 * and SetSeverityImage. The scan button handler either hands saved results to the owner form or,
 * depending on SettingsAccessor.GetRegged, runs a dialog chain between DimWindow and UndimWindow.
 * The static builders each reopen their data file through OpenXml and return null on any failure,
 * so callers get nulls rather than exceptions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DeepClean;
using RegCleaner;
using Setup;

public sealed partial class MainStatusPanel : UserControl
{
    #region Poslovne funkcije

    public void RefreshErrorCounts()
    {
        #region Inicijalna identifikacija problems

        // regErrors first holds the registry count and later the combined total that the labels
        // and the severity image show.
        int regErrors = 0;
        int fileErrors = 0;
        int critical = 0;
        // Both dates start at DateTime.MinValue, so the later-date choice at the end can compare
        // them directly.
        var newestScan = DateTime.MinValue; //registrija
        var fileScan = DateTime.MinValue;   // file
        // A missing file starts out failed, and a present file becomes failed only if reading it
        // throws.
        var fileTestFailed = !System.IO.File.Exists(Mutual.XmlFileErrorsPath);
        var regTestFailed = !System.IO.File.Exists(Mutual.XmlRegistryErrorsPath);          // to test data


        // With neither summary file present this block is skipped, and the fallback at the end
        // uses the last scan date from settings instead.
        if (System.IO.File.Exists(Mutual.XmlRegistryErrorsPath) || System.IO.File.Exists(Mutual.XmlFileErrorsPath))
        {
            #region ToRegistry

            if (System.IO.File.Exists(Mutual.XmlRegistryErrorsPath))
            {
                DataSet data = new DataSet();
                try
                {
                    // OpenXml forbids DTDs, so a file carrying one throws here and goes through
                    // the same catch as any other read error.
                    using (var reader = OpenXml(Mutual.XmlRegistryErrorsPath))
                    {
                        data.ReadXml(reader);
                    }

                    // Only the first row of the first table is read. An empty file, a missing
                    // column or a value Convert can't parse all throw into the catch.
                    DataTable regTable = data.Tables[0];
                    regErrors = Convert.ToInt32(regTable.Rows[0]["IssuesNumber"]);
                    newestScan = Convert.ToDateTime(regTable.Rows[0]["DateTime"]);
                }
                catch
                {
                    // The two Mutual delete calls run for the summary file and its data file, then
                    // regTestFailed marks the registry part as unusable for the combination below.
                    Mutual.DeleteRegistryErrorsFile();
                    Mutual.DeleteRegistryErrorsDataFile();

                    regTestFailed = true;
                }
            }

            #endregion

            #region ToFiles

            if (System.IO.File.Exists(Mutual.XmlFileErrorsPath))
            {
                DataSet data = new DataSet();
                try
                {
                    using (var reader = OpenXml(Mutual.XmlFileErrorsPath))
                    {
                        data.ReadXml(reader);
                    }

                    DataTable table = data.Tables[0];
                    // The file total is the sum of seven columns of the first row. For example,
                    // Temp 3, Mem 0, Log 2, ThumbCache 1, IETemp 4, WinSearch 0 and _its_total 5
                    // give 15.
                    critical = Convert.ToInt32(table.Rows[0]["Temp"]) + Convert.ToInt32(table.Rows[0]["Mem"]) + Convert.ToInt32(table.Rows[0]["Log"]) + Convert.ToInt32(table.Rows[0]["ThumbCache"]) + Convert.ToInt32(table.Rows[0]["IETemp"]) + Convert.ToInt32(table.Rows[0]["WinSearch"]) + Convert.ToInt32(table.Rows[0]["_its_total"]);
                    fileErrors = critical;

                    fileScan = Convert.ToDateTime(table.Rows[0]["DateTime"]);
                }
                catch
                {
                    // As in the registry branch, a failed read calls both delete methods and marks
                    // the file part failed.
                    Mutual.DeleteFileErrorsFile();
                    Mutual.DeleteFileErrorsDataFile();
                    fileTestFailed = true;
                }
            }

            #endregion

            #region Finish it

            // An absent file counts as failed, so with one file present only its values are shown,
            // and with no readable file the placeholders are. Registry 30 and file 15 show 45 and
            // the later of the two dates.
            if (!(fileTestFailed || regTestFailed)) // nema fail state-a -> obavezno release REG, sa max {date}
            {
                // Both parts were read, so the counts are added and the later of the two dates is
                // kept.
                regErrors = regErrors + fileErrors;
                newestScan = (newestScan < fileScan) ? fileScan : newestScan;
            }
            else if (!fileTestFailed) // ima fail reg -> file
            {
                // Only the file part was read, so its count and date replace the registry values,
                // which may hold numbers assigned before a read threw partway.
                regErrors = fileErrors;
                newestScan = fileScan;
            }
            else if (!regTestFailed) // ima fail file -> reg
            {
                regErrors = regErrors;
                newestScan = newestScan;
            }
            else // failed both
            {
                // Neither file could be read, so placeholder texts are shown and the image is set
                // for a count of 0.
                scanDateLabel.Text = LocalizedStrings.bix();
                errorCountLabel.Text = LocalizedStrings.biv();
                ShowSeverity(0);
                return;
            }

            // ToShortDateString formats with the current culture, so the date text follows the
            // user's regional settings.
            errorCountLabel.Text = regErrors.ToString();
            scanDateLabel.Text = newestScan.ToShortDateString();

            ShowSeverity(regErrors);
            return;

            #endregion
        }

        // No summary file exists. GetLastScan is called twice, and its date is shown only if it is
        // later than DateTime.MinValue; otherwise the placeholder is shown.
        scanDateLabel.Text = (SettingsAccessor.GetLastScan() > DateTime.MinValue) ? SettingsAccessor.GetLastScan().ToShortDateString() : LocalizedStrings.bix();
        errorCountLabel.Text = LocalizedStrings.biv();

        // regErrors is still 0 here, so this always selects the lowest severity image.
        ShowSeverity(regErrors);

        #endregion
    }

    /// <summary>
    /// Maps a count to one of four bands: 0 to 19, 20 to 39, 40 to 59, and 60 or more. For example,
    /// 45 falls in the third band and passes flag 2. A negative count matches no band and leaves
    /// the current image in place.
    /// </summary>
    private void ShowSeverity(int errors)
    {
        if (errors >= 0 && errors < 20)
        {
            SetSeverityImage(lastScanPic, 0);
        }
        else if (errors >= 20 && errors < 40)
        {
            SetSeverityImage(lastScanPic, 1);
        }
        else if (errors >= 40 && errors < 60)
        {
            SetSeverityImage(lastScanPic, 2);
        }
        else if (errors >= 60)
        {
            SetSeverityImage(lastScanPic, 3);
        }
    }

    /// <summary>
    /// Sets pic.Image to one of four images by flag. Any flag outside 0 to 3 hits the default and
    /// leaves the image unchanged. The designer starts lastScanPic with the same image as flag 3.
    /// </summary>
    private void SetSeverityImage(PictureBox pic, int flag)
    {
        switch (flag) {

            default:
                break;
            case 0:
                pic.Image = ImageResources.kn();
                break;
            case 1:
                pic.Image = ImageResources.ko();
                break;
            case 2:
                pic.Image = ImageResources.kp();
                break;
            case 3:
                pic.Image = ImageResources.kq();
                break;
        }
    }

    /// <summary>
    /// Every XML read in this class goes through here. A DTD in the file raises an XmlException
    /// instead of being processed, and with the resolver set to null no external resource is
    /// fetched. The caller owns the returned reader and disposes it with using.
    /// </summary>
    private static XmlReader OpenXml(string path)
    {
        var settings = new XmlReaderSettings();
        settings.DtdProcessing = DtdProcessing.Prohibit;
        settings.XmlResolver = null;
        return XmlReader.Create(path, settings);
    }

    #endregion

    #region GeneralScan


    /// <summary>
    /// Registered users go straight to saved results or a new scan. Others get a dialog chain whose
    /// response decides whether results, a purchase dialog or nothing follows.
    /// </summary>
    private void StartScanButton_Click(object sender, System.EventArgs e)
    {
        bool needsRescan = NeedsRescan();

        if (SettingsAccessor.GetRegged()) // 1 start
        {
            // NeedsRescan was true, meaning the saved registry data is missing, unreadable or 7
            // or more days old, so ScanOrShowResults(true) is called instead of reusing it.
            if (needsRescan)
            {
                GetCleanerForm().ScanOrShowResults(true);
            }
            else
            {
                // Each builder below returns null when its file can't be read, so ShowResults can
                // receive nulls.
                if (Mutual.LoadRegErrorsFromFile != 0 || Mutual.LoadFileErrorsFromFile != 0) // nesto od fajla? -> daj mu sta vidi
                {
                    // At least one of the two Mutual load values is nonzero, so the full results
                    // view gets the registry tree, the file model and six file scanners. The file
                    // errors data file is parsed once by LoadFileErrorsModel and once by each of
                    // the six creators.
                    GetCleanerForm().ShowResults(BuildRegistryTree(), LoadFileErrorsModel(), CreateSysTempScanner(), CreateIeTmpFileScanner(), CreateSysLogScanner(), CreateSysMemoryDumpScanner(), CreateThumbCacheScanner(), CreateWinSearchScanner(), false);
                }
                else
                {
                    // Both load values are zero, so only the registry tree is passed, with
                    // ScanMode.Registry.
                    GetCleanerForm().ShowRegistryResults(ScanMode.Registry, BuildRegistryTree(), false);
                }
            }
        }
        else // 2 scan
        {
            try
            {
                // errors stays 0 when neither summary file exists; otherwise Mutual.LoadErrors
                // supplies the number handed to the dialog.
                int errors = 0;

                // ** Kritican ulaz, test ako nema errora popupa swich

                if (System.IO.File.Exists(Mutual.XmlRegistryErrorsPath) || System.IO.File.Exists(Mutual.XmlFileErrorsPath))
                    errors = Mutual.LoadErrors;

                // DimWindow runs before any dialog. Every path below, including the catch, calls
                // UndimWindow at least once afterwards.
                GetCleanerForm().DimWindow();

                // Mutual.PedeseticaBila chooses between RenewalPromptDialog and TrialDialog, and
                // both receive errors and LabelConfig.NeedsRenewal.
                if (Mutual.PedeseticaBila())
                {
                    RenewalPromptDialog noScan = new RenewalPromptDialog(errors, String.Empty, GetCleanerForm().LabelConfig.NeedsRenewal);
                    noScan.ShowDialog(GetCleanerForm());

                    // GetResponse is read only after the modal ShowDialog returns.
                    switch (noScan.GetResponse())
                    {
                        case RenewalPromptDialog.Response.activate:
                        case RenewalPromptDialog.Response.expired:
                            {
                                // The activate and expired responses lead to the same
                                // PurchaseDialog, and SetOwner receives the owner form before the
                                // modal ShowDialog.
                                PurchaseDialog activate = new PurchaseDialog(GetCleanerForm().LabelConfig.NeedsRenewal);
                                activate.SetOwner(GetCleanerForm());
                                activate.ShowDialog(GetCleanerForm());
                                GetCleanerForm().UndimWindow();

                            }
                            break;
                        case RenewalPromptDialog.Response.buy:
                            {
                                // The buy response first calls GotoWebConditional with BuyLink and
                                // false, then opens the same PurchaseDialog as activate.
                                Mutual.GotoWebConditional(GetCleanerForm().LabelConfig.BuyLink, false);
                                PurchaseDialog activate = new PurchaseDialog(GetCleanerForm().LabelConfig.NeedsRenewal);
                                activate.SetOwner(GetCleanerForm());
                                activate.ShowDialog(GetCleanerForm());
                                GetCleanerForm().UndimWindow();

                                break;
                            }
                        case RenewalPromptDialog.Response.cancel:
                            GetCleanerForm().UndimWindow();
                            break;
                        default:
                            // An unlisted response throws into the catch below, which calls
                            // UndimWindow and ScanOrShowResults(false).
                            throw new ArgumentOutOfRangeException();
                    }
                    // This runs after every case that doesn't throw, so UndimWindow is called
                    // twice on those paths.
                    GetCleanerForm().UndimWindow();
                }
                else
                {
                    // The trial path mirrors the renewal path, except that cont shows results and
                    // there is no UndimWindow after the switch.
                    TrialDialog activate = new TrialDialog(errors, GetCleanerForm().LabelConfig.NeedsRenewal);
                    activate.ShowDialog(GetCleanerForm());

                    switch (activate.GetResponse())
                    {
                        case TrialDialog.Response.activate:
                        case TrialDialog.Response.expired:
                            {
                                PurchaseDialog a = new PurchaseDialog(GetCleanerForm().LabelConfig.NeedsRenewal);
                                a.SetOwner(GetCleanerForm());
                                a.ShowDialog(GetCleanerForm());

                                GetCleanerForm().UndimWindow();
                                break;
                            }
                        case TrialDialog.Response.buy:
                            Mutual.GotoWebConditional(GetCleanerForm().LabelConfig.BuyLink, false);
                            PurchaseDialog activate1 = new PurchaseDialog(GetCleanerForm().LabelConfig.NeedsRenewal);
                            activate1.SetOwner(GetCleanerForm());
                            activate1.ShowDialog(GetCleanerForm());

                            GetCleanerForm().UndimWindow();
                            break;

                        // Only cont in the trial dialog starts ShowResults, and it passes true as the
                        // last argument where the registered path passes false.
                        case TrialDialog.Response.cont:
                            GetCleanerForm().ShowResults(BuildRegistryTree(), LoadFileErrorsModel(), CreateSysTempScanner(), CreateIeTmpFileScanner(), CreateSysLogScanner(), CreateSysMemoryDumpScanner(), CreateThumbCacheScanner(), CreateWinSearchScanner(), true);
                            GetCleanerForm().UndimWindow();
                            break;
                        case TrialDialog.Response.cancel:
                            GetCleanerForm().UndimWindow();
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialogs or the result builders ends here. The window is
                // undimmed, ScanOrShowResults(false) runs, and the message goes only to the
                // console.
                GetCleanerForm().UndimWindow();
                GetCleanerForm().ScanOrShowResults(false);
                Console.WriteLine(ex.Message);
            }
        }
    }

    /// <summary>
    /// Returns true when the registry tree can't be built, when reading the data file's time
    /// throws, or when the data file was last written 7 or more whole days ago. Days truncates, so
    /// 6 days and 23 hours gives 6 and returns false.
    /// </summary>
    private static bool NeedsRescan()
    {
        try
        {
            // A readable file with no rows still builds an empty, non-null tree, so on its own it
            // doesn't force a rescan.
            if (BuildRegistryTree() == null)
            {
                return true;
            }

            var dataFile = new FileInfo(Mutual.XmlRegistryErrorsDataPath);
            // LastWriteTime is in local time, matching DateTime.Now.
            return DateTime.Now.Subtract(dataFile.LastWriteTime).Days >= 7;
        }
        catch
        {
            return true;
        }
    }

    /// <summary>
    /// Only checks that the file errors data file parses into exactly one table. The table's
    /// contents aren't used, and the scanner comes back with an empty Description and ImageIndex 0.
    /// Any read failure returns null.
    /// </summary>
    public static DeepClean.ExplorerThumbCacheScanner CreateThumbCacheScanner()
    {
        try
        {
            var data = new DataSet();
            using (var reader = OpenXml(Mutual.XmlFileErrorsDataPath))
            {
                data.ReadXml(reader);
            }

            if (data.Tables.Count != 1)
                return null;

            var x = new ExplorerThumbCacheScanner();
            x.Description = String.Empty;
            x.ImageIndex = 0;

            return x;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Same single-table check and setup as CreateThumbCacheScanner, returning a WinSearchScanner.
    /// </summary>
    public static WinSearchScanner CreateWinSearchScanner()
    {
        try
        {
            var data = new DataSet();
            using (var reader = OpenXml(Mutual.XmlFileErrorsDataPath))
            {
                data.ReadXml(reader);
            }

            if (data.Tables.Count != 1)
                return null;

            var x = new WinSearchScanner();
            x.Description = String.Empty;
            x.ImageIndex = 0;

            return x;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Same single-table check and setup as CreateThumbCacheScanner, returning a SysLogScanner.
    /// </summary>
    public static SysLogScanner CreateSysLogScanner()
    {
        try
        {
            var data = new DataSet();
            using (var reader = OpenXml(Mutual.XmlFileErrorsDataPath))
            {
                data.ReadXml(reader);
            }

            if (data.Tables.Count != 1)
                return null;

            var x = new SysLogScanner();
            x.Description = String.Empty;
            x.ImageIndex = 0;

            return x;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Same single-table check and setup as CreateThumbCacheScanner, returning a
    /// SysMemoryDumpScanner.
    /// </summary>
    public static SysMemoryDumpScanner CreateSysMemoryDumpScanner()
    {
        try
        {
            var data = new DataSet();
            using (var reader = OpenXml(Mutual.XmlFileErrorsDataPath))
            {
                data.ReadXml(reader);
            }

            if (data.Tables.Count != 1)
                return null;

            var x = new SysMemoryDumpScanner();
            x.Description = String.Empty;
            x.ImageIndex = 0;

            return x;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Same single-table check and setup as CreateThumbCacheScanner, returning an
    /// IeTmpInternetFileScanner.
    /// </summary>
    public static IeTmpInternetFileScanner CreateIeTmpFileScanner()
    {
        try
        {
            var data = new DataSet();
            using (var reader = OpenXml(Mutual.XmlFileErrorsDataPath))
            {
                data.ReadXml(reader);
            }

            if (data.Tables.Count != 1)
                return null;

            var x = new IeTmpInternetFileScanner();
            x.Description = String.Empty;
            x.ImageIndex = 0;

            return x;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Same single-table check and setup as CreateThumbCacheScanner, returning a SysTempScanner.
    /// </summary>
    public static SysTempScanner CreateSysTempScanner()
    {
        try
        {
            var data = new DataSet();
            using (var reader = OpenXml(Mutual.XmlFileErrorsDataPath))
            {
                data.ReadXml(reader);
            }

            if (data.Tables.Count != 1)
                return null;

            var x = new SysTempScanner();
            x.Description = String.Empty;
            x.ImageIndex = 0;

            return x;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Returns the single table of the file errors data file. Zero tables, more than one, or any
    /// read error gives null.
    /// </summary>
    public static DataTable LoadFileErrorsTable()
    {
        try
        {
            var data = new DataSet();
            using (var reader = OpenXml(Mutual.XmlFileErrorsDataPath))
            {
                data.ReadXml(reader);
            }

            if (data.Tables.Count != 1)
                return null;

            return data.Tables[0];
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Follows the same single-table rule as LoadFileErrorsTable and wraps the table in a
    /// CleanerScanner. An exception from that constructor also returns null.
    /// </summary>
    public static CleanerScanner LoadFileErrorsModel()
    {
        try
        {
            var data = new DataSet();
            using (var reader = OpenXml(Mutual.XmlFileErrorsDataPath))
            {
                data.ReadXml(reader);
            }

            if (data.Tables.Count != 1)
                return null;

            return new CleanerScanner(data.Tables[0]);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Builds the tree of registry issues from the registry data file, with one root per category
    /// that has at least one issue. Any exception, including a missing file or column, returns
    /// null, which NeedsRescan treats as a reason to rescan.
    /// </summary>
    public static TreeModel BuildRegistryTree()
    {
        try
        {
            var total = new ScanResultSet();
            var model = new TreeModel();
            // The rows are read straight into a DataTable rather than into a DataSet as the other
            // loaders do.
            var data = new DataTable();
            using (var reader = OpenXml(Mutual.XmlRegistryErrorsDataPath))
            {
                data.ReadXml(reader);
            }

            // Eleven category objects are created, and each one's ProfileTitle is the value that
            // row keys are compared against.
            var ActiveSetupItems = new RegistryScanTask();
            var ModelItems = new RegistryCategoryTwo();
            var SharedDLLsItems = new RegistryScanner();
            var FileExtensionsItems = new RegistryCategoryFour();
            var FontsItems = new RegistryCategoryFive();
            var UnusedRegistryItems = new RegistryCategorySix();
            var MuiCacheItems = new RegistryCategorySeven();
            var StartupProgramsItems = new RegistryCategoryEight();
            var ReinstactionItems = new RegistryCategoryNine();
            var JunkToolsItems = new RegistryCategoryTen();
            var InvalidHelpFileItems = new RegistryCategoryEleven();

            foreach (DataRow row in data.Rows)
            {
                // Each row supplies five columns, named by resource keys. A missing column throws
                // and the whole tree is discarded.
                var key = row[ResourceStrings.bri(2091625314)].ToString();
                var issueText = row[ResourceStrings.bri(2091625328)].ToString();
                var issueComment = row[ResourceStrings.bri(2091625230)].ToString();
                var issueSnippet = row[ResourceStrings.bri(2091625244)].ToString();
                var issuesInt = row[ResourceStrings.bri(2091625259)].ToString();

                // Each issue starts checked, so everything loaded is selected in the tree.
                var issue = new OptionSet(issueText, issueComment, issueSnippet, issuesInt);
                issue.SetKey(key);
                issue.SetCheckState(CheckState.Checked);

                // Keys are compared in this fixed order, and the first equal ProfileTitle takes
                // the row. A row whose key matches no category is dropped without notice.
                if (ActiveSetupItems.ProfileTitle() == key)
                {
                    ActiveSetupItems.Options.GetEntries().Add(issue);
                }
                else if (ModelItems.ProfileTitle() == key)
                {
                    ModelItems.Options.GetEntries().Add(issue);
                }
                else if (SharedDLLsItems.ProfileTitle() == key)
                {
                    SharedDLLsItems.Options.GetEntries().Add(issue);
                }
                else if (FileExtensionsItems.ProfileTitle() == key)
                {
                    FileExtensionsItems.Options.GetEntries().Add(issue);
                }
                else if (FontsItems.ProfileTitle() == key)
                {
                    FontsItems.Options.GetEntries().Add(issue);
                }
                else if (UnusedRegistryItems.ProfileTitle() == key)
                {
                    UnusedRegistryItems.Options.GetEntries().Add(issue);
                }
                else if (MuiCacheItems.ProfileTitle() == key)
                {
                    MuiCacheItems.Options.GetEntries().Add(issue);
                }
                else if (StartupProgramsItems.ProfileTitle() == key)
                {
                    StartupProgramsItems.Options.GetEntries().Add(issue);
                }
                else if (ReinstactionItems.ProfileTitle() == key)
                {
                    ReinstactionItems.Options.GetEntries().Add(issue);
                }
                else if (JunkToolsItems.ProfileTitle() == key)
                {
                    JunkToolsItems.Options.GetEntries().Add(issue);
                }
                else if (InvalidHelpFileItems.ProfileTitle() == key)
                {
                    InvalidHelpFileItems.Options.GetEntries().Add(issue);
                }
            }

            // Empty categories are left out. The order of the Add calls sets the tree order, so
            // UnusedRegistryItems goes last even though it is created sixth.
            if (ActiveSetupItems.Options.GetEntries().Count > 0)
            {
                total.Add(ActiveSetupItems.Options);
            }

            if (ModelItems.Options.GetEntries().Count > 0)
            {
                total.Add(ModelItems.Options);
            }

            if (SharedDLLsItems.Options.GetEntries().Count > 0)
            {
                total.Add(SharedDLLsItems.Options);
            }

            if (FileExtensionsItems.Options.GetEntries().Count > 0)
            {
                total.Add(FileExtensionsItems.Options);
            }

            if (FontsItems.Options.GetEntries().Count > 0)
            {
                total.Add(FontsItems.Options);
            }

            if (MuiCacheItems.Options.GetEntries().Count > 0)
            {
                total.Add(MuiCacheItems.Options);
            }

            if (StartupProgramsItems.Options.GetEntries().Count > 0)
            {
                total.Add(StartupProgramsItems.Options);
            }

            if (ReinstactionItems.Options.GetEntries().Count > 0)
            {
                total.Add(ReinstactionItems.Options);
            }

            if (JunkToolsItems.Options.GetEntries().Count > 0)
            {
                total.Add(JunkToolsItems.Options);
            }

            if (InvalidHelpFileItems.Options.GetEntries().Count > 0)
            {
                total.Add(InvalidHelpFileItems.Options);
            }

            if (UnusedRegistryItems.Options.GetEntries().Count > 0)
            {
                total.Add(UnusedRegistryItems.Options);
            }

            // The non-empty option sets are copied into the model's roots in the order they were
            // added to total.
            foreach (OptionSet it in total)
            {
                model.GetRoots().Add(it);
            }

            // With zero rows, or with no matching keys, a model is still returned, just with no
            // roots.
            return model;
        }
        catch
        {
            return null;
        }
    }

    #endregion

}
