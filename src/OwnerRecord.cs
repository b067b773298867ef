/*
 * Runs the main window and the registry scan. Each mouse click is tested against regions that
 * LabelSetup computes from the client size. A region either minimizes the window, closes it, opens
 * the purchase dialog, or chooses which of the three views ShowView makes visible. A scan runs the
 * two registry profiles on a worker thread while the UI thread polls it and pumps messages. The
 * findings gathered in each profile's Options are written to a data XML file and to a one-row
 * summary XML file, and ScanOrShowResults then displays the tree that
 * MainStatusPanel.BuildRegistryTree returns. A left press anywhere on the form drags the
 * borderless window through a timer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using DeepClean;
using RegCleaner;
using Setup;

/// <summary>
/// The main window: borderless, in LabelSetup's 900x567 layout, showing the status panel at start.
/// Clicks on the layout's regions switch between the status panel, the scan results and the
/// options; the registry scan runs here and saves what the status panel and the results read.
/// </summary>
public sealed class OwnerRecord : Form
{
    public LabelConfig LabelConfig;
    public KryptonContextMenu MainContextMenu;

    private readonly MainStatusPanel statusPanel = new MainStatusPanel();
    private readonly Panel resultsPanel = new Panel();
    private readonly TreeView resultsView = new TreeView();
    private readonly Label totalLabel = new Label();
    private readonly Label progressLabel = new Label();
    private OptionsPanel optionsPanel;
    /// <summary>
    /// Volatile because the worker thread writes it through ReportProgress while the UI thread
    /// reads it in ScanRegistry's wait loop.
    /// </summary>
    private volatile string progress = string.Empty;
    /// <summary>
    /// Polls every 10 ms during a drag; it is not in a components container, so the Disposed
    /// handler at the end of the constructor disposes it.
    /// </summary>
    private readonly System.Windows.Forms.Timer dragTimer = new System.Windows.Forms.Timer { Interval = 10 };
    private Point dragStart;
    private Point dragOrigin;

    public OwnerRecord()
    {
        FormBorderStyle = FormBorderStyle.None;
        ClientSize = new Size(900, 567);
        StartPosition = FormStartPosition.CenterScreen;
        BackColor = LabelSetup.MidTabsColor;
        Text = LabelSetup.LabelName;
        DoubleBuffered = true;

        LabelConfig = new BackOffice(string.Empty).RemoteConfig();
        MainContextMenu = new KryptonContextMenu();
        MainContextMenu.Items.Add(new KryptonContextMenuItem(LabelConfig.Aboutus, (s, e) => Mutual.GotoWebConditional(LabelConfig.Aboutus, false)));
        MainContextMenu.Items.Add(new KryptonContextMenuItem(LabelConfig.Support, (s, e) => Mutual.GotoWebConditional(LabelConfig.Support, false)));
        MainContextMenu.Items.Add(new KryptonContextMenuItem(LabelConfig.BuyLink, (s, e) => Mutual.GotoWebConditional(LabelConfig.BuyLink, false)));
        MainContextMenu.Items.Add(new KryptonContextMenuItem(typeof(Duplicates).Name, (s, e) => new Duplicates().Show(this)));

        // Results and options leave the left tab strip and the top buttons free, so the form's
        // own clicks still reach HandleRegionClick while they are shown.
        resultsPanel.SetBounds(240, 40, 650, 517);
        // The tree sits under a 30 px strip that holds the total and progress labels side by side
        // (320 + 330 = 650 px).
        resultsView.SetBounds(0, 30, 650, 487);
        resultsView.CheckBoxes = true;
        totalLabel.SetBounds(0, 0, 320, 25);
        progressLabel.SetBounds(320, 0, 330, 25);
        resultsPanel.Controls.Add(resultsView);
        resultsPanel.Controls.Add(totalLabel);
        resultsPanel.Controls.Add(progressLabel);
        resultsPanel.Visible = false;
        Controls.Add(resultsPanel);

        statusPanel.SetCleanerForm(this);
        statusPanel.Dock = DockStyle.Fill;
        Controls.Add(statusPanel);
        statusPanel.RefreshErrorCounts();

        MouseClick += (s, e) => HandleRegionClick(e);
        MouseDown += (s, e) => StartDrag(e);
        dragTimer.Tick += (s, e) =>
        {
            // The window keeps its starting offset from the pointer: origin (100,100), press at
            // (300,50) and pointer now at (310,60) put it at (110,110).
            Location = new Point(dragOrigin.X + Cursor.Position.X - dragStart.X, dragOrigin.Y + Cursor.Position.Y - dragStart.Y);
            // The timer stops itself once the left button is no longer held, which ends the drag.
            if (MouseButtons != MouseButtons.Left)
                dragTimer.Stop();
        };
        Disposed += (s, e) => dragTimer.Dispose();
    }

    /// <summary>
    /// A left press moves the borderless window with the mouse until the button is released; a
    /// timer follows the pointer, so the release and its click reach the program's own loop.
    /// </summary>
    public void StartDrag(MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left)
            return;
        dragStart = Cursor.Position;
        dragOrigin = Location;
        dragTimer.Start();
    }

    /// <summary>
    /// Acts on the click regions of the layout. Defrag and Backup have no screen.
    /// </summary>
    public void HandleRegionClick(MouseEventArgs e)
    {
        // Regions are rebuilt from the current client size on every click and tested in this
        // order; the first region containing the point wins, and a click outside all of them does
        // nothing.
        var setup = new LabelSetup(ClientSize);
        if (Within(e.Location, setup.MinimizeButtonPosTl, setup.MinimizeButtonPosBr))
            WindowState = FormWindowState.Minimized;
        else if (Within(e.Location, setup.CloseButtonPosTl, setup.CloseButtonPosBr))
            Close();
        else if (Within(e.Location, setup.MainTabHomeTl, setup.MainTabHomeBr))
        {
            ShowView(statusPanel);
            statusPanel.RefreshErrorCounts();
        }
        else if (Within(e.Location, setup.MainTabScanTl, setup.MainTabScanBr))
            ScanOrShowResults(false);
        else if (Within(e.Location, setup.MainTabSettingsTl, setup.MainTabSettingsBr))
        {
            // The options panel is built on first use only and given the same bounds as the
            // results panel, so later clicks reuse the same instance.
            if (optionsPanel == null)
            {
                optionsPanel = new OptionsPanel();
                optionsPanel.SetBounds(240, 40, 650, 517);
                Controls.Add(optionsPanel);
            }
            ShowView(optionsPanel);
        }
        else if (Within(e.Location, setup.MainTabRegisterTl, setup.MainTabRegisterBr))
        {
            var purchase = new PurchaseDialog(LabelConfig.NeedsRenewal);
            purchase.SetOwner(this);
            purchase.ShowDialog(this);
        }
    }

    private static bool Within(Point p, Point topLeft, Point bottomRight)
    {
        return p.X >= topLeft.X && p.X <= bottomRight.X && p.Y >= topLeft.Y && p.Y <= bottomRight.Y;
    }

    private void ShowView(Control view)
    {
        statusPanel.Visible = view == statusPanel;
        resultsPanel.Visible = view == resultsPanel;
        if (optionsPanel != null)
            optionsPanel.Visible = view == optionsPanel;
        // Invalidate makes OnPaint redraw the region outlines after the views change.
        Invalidate();
    }

    /// <summary>
    /// Draws the outlines of the click regions that have a screen, over the blank background.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var setup = new LabelSetup(ClientSize);
        Point[] regions =
        {
            setup.MinimizeButtonPosTl, setup.MinimizeButtonPosBr, setup.CloseButtonPosTl, setup.CloseButtonPosBr,
            setup.MainTabHomeTl, setup.MainTabHomeBr, setup.MainTabScanTl, setup.MainTabScanBr,
            setup.MainTabSettingsTl, setup.MainTabSettingsBr, setup.MainTabRegisterTl, setup.MainTabRegisterBr
        };
        // The array holds top-left and bottom-right pairs, so stepping by two draws six rectangles
        // from twelve points.
        for (int i = 0; i < regions.Length; i += 2)
            e.Graphics.DrawRectangle(Pens.SteelBlue, Rectangle.FromLTRB(regions[i].X, regions[i].Y, regions[i + 1].X, regions[i + 1].Y));
    }

    public void NewScan()
    {
        ScanOrShowResults(true);
    }

    /// <summary>
    /// Scans the registry when asked to, or when no saved results can be read; otherwise shows the
    /// saved results.
    /// </summary>
    public void ScanOrShowResults(bool rescan)
    {
        // BuildRegistryTree is called again after a scan, so the view reflects the files the scan
        // just wrote; a null tree there is passed on unchanged.
        if (rescan || MainStatusPanel.BuildRegistryTree() == null)
            ScanRegistry();
        ShowRegistryResults(ScanMode.Registry, MainStatusPanel.BuildRegistryTree(), false);
    }

    /// <summary>
    /// Runs both registry profiles on a worker thread, keeping the window responsive, then saves
    /// the summary and the data file and records the scan date.
    /// </summary>
    private void ScanRegistry()
    {
        var task = new RegistryScanTask();
        var scanner = new RegistryScanner();
        foreach (ProfileBase profile in new ProfileBase[] { task, scanner })
        {
            profile.SetOwner(this);
            profile.SetExclusionList(SettingsAccessor.GetExclusionList());
            profile.SetScanRemovableMedia(SettingsAccessor.GetScanRemovableMedia());
        }
        // Both profiles report progress into the same field and add findings to their own Options
        // through AddFinding.
        task.AddKeyHandler(ReportProgress);
        task.AddEntryMatcher((problem, keyPath, valueName, source) => AddFinding(task, problem, keyPath, valueName, source));
        scanner.AddMessageHandler(ReportProgress);
        scanner.AddFindingHandler((problem, keyPath, valueName, source) => AddFinding(scanner, problem, keyPath, valueName, source));

        ShowView(resultsPanel);
        // The worker resets the two profiles one after the other, task first; the UI thread stays
        // in this method until the worker finishes.
        var worker = new Thread(() =>
        {
            task.ResetProfile();
            scanner.ResetProfile();
        });
        worker.Start();
        // Join(50) returns false while the worker runs, so every 50 ms the label is refreshed and
        // DoEvents handles pending messages, clicks included, before the scan ends.
        while (!worker.Join(50))
        {
            progressLabel.Text = progress;
            Application.DoEvents();
        }
        progressLabel.Text = string.Empty;

        var data = new DataTable("Issues");
        // Five columns named from resource ids; their order matches the five values added per row
        // below: key, text, comment, snippet and source number.
        foreach (int column in new[] { 2091625314, 2091625328, 2091625230, 2091625244, 2091625259 })
            data.Columns.Add(ResourceStrings.bri(column));
        foreach (ProfileBase profile in new ProfileBase[] { task, scanner })
            foreach (OptionSet issue in profile.Options.GetEntries())
                data.Rows.Add(issue.GetKey(), issue.GetText(), issue.GetComment(), issue.GetSnippet(), issue.GetIssuesInt());
        // Written with its schema, so the column layout is stored in the same file as the rows.
        data.WriteXml(Mutual.XmlRegistryErrorsDataPath, XmlWriteMode.WriteSchema);

        var summary = new DataSet();
        DataTable table = summary.Tables.Add("Summary");
        table.Columns.Add("IssuesNumber", typeof(int));
        table.Columns.Add("DateTime", typeof(DateTime));
        table.Rows.Add(data.Rows.Count, DateTime.Now);
        summary.WriteXml(Mutual.XmlRegistryErrorsPath);
        SettingsAccessor.SetLastScan(DateTime.Now);
    }

    private static bool AddFinding(ProfileBase profile, string problem, string keyPath, string valueName, ReportSource source)
    {
        // The source enum is stored as its invariant-culture integer text, so ReportSource.System
        // is kept as "0".
        var issue = new OptionSet(problem, keyPath, valueName, ((int)source).ToString(CultureInfo.InvariantCulture));
        issue.SetKey(profile.ProfileTitle());
        issue.SetCheckState(CheckState.Checked);
        // Called from the scan's worker thread; the lock on the profile's Options guards its
        // shared entry list.
        lock (profile.Options)
            profile.Options.GetEntries().Add(issue);
        return true;
    }

    public void ShowRegistryResults(ScanMode mode, TreeModel tree, bool trial)
    {
        // Forwards the tree and the trial flag to ShowResults, with null for every file-result
        // argument.
        ShowResults(tree, null, null, null, null, null, null, null, trial);
    }

    /// <summary>
    /// Shows each registry category with its issues, and the total of the registry and file
    /// results; a missing part counts 0.
    /// </summary>
    public void ShowResults(TreeModel tree, CleanerScanner fileModel, SysTempScanner tempScanner, IeTmpInternetFileScanner internetScanner, SysLogScanner logScanner, SysMemoryDumpScanner dumpScanner, ExplorerThumbCacheScanner thumbScanner, WinSearchScanner searchScanner, bool trial)
    {
        // The file-result count is taken first; the tree's count is added only when a tree is
        // passed.
        int total = SettingsAccessor.CountScannerResults(fileModel, tempScanner, internetScanner, logScanner, dumpScanner, thumbScanner, searchScanner);
        resultsView.Nodes.Clear();
        if (tree != null)
        {
            total += SettingsAccessor.CountTreeNodes(tree);
            foreach (OptionSet category in tree.GetRoots())
            {
                // A category node is labelled with its first entry's key and its entry count, so
                // three issues give "key (3)"; each category reaching here therefore needs at
                // least one entry.
                TreeNode node = resultsView.Nodes.Add(string.Format(CultureInfo.CurrentCulture, "{0} ({1})", category.GetEntries()[0].GetKey(), category.GetEntries().Count));
                node.Checked = true;
                foreach (OptionSet issue in category.GetEntries())
                    node.Nodes.Add(string.Join("  ", issue.GetText(), issue.GetComment(), issue.GetSnippet())).Checked = issue.GetCheckState() == CheckState.Checked;
            }
        }
        totalLabel.Text = total.ToString(CultureInfo.CurrentCulture);
        ShowView(resultsPanel);
    }

    public void DimWindow()
    {
        Opacity = 0.6;
    }

    public void UndimWindow()
    {
        Opacity = 1.0;
    }

    public void ReportProgress(string entryLocation)
    {
        // Only stores the text, which ScanRegistry's polling loop copies to the label; this keeps
        // the call usable from the worker thread.
        progress = entryLocation;
    }

    public void WriteDetailsLog(string message)
    {
        // Detail messages are logged at level 1 only when the write-log setting is on;
        // WriteErrorLog below logs at level 0 every time.
        if (SettingsAccessor.GetWriteLog())
            Logger.WriteErrorLog(message, 1);
    }

    public void WriteErrorLog(string message)
    {
        Logger.WriteErrorLog(message, 0);
    }
}
