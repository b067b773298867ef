/*
 * Drives the main window's start control as an unregistered user, answers the dialogs it opens and
 * checks what each shows or records. Each test runs its window code on the shared UI thread
 * through Ui.Run. Ui.WhenShown handlers are registered before the click, because the click blocks
 * inside a modal dialog and only a timer callback can reach it. The constructor and Dispose both
 * delete the four saved result files, so a test never starts with results left by another. Dispose
 * also restores the registration flag read at construction and removes one config value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using RegCleaner;
using Setup;
using Xunit;

/// <summary>
/// The start of a scan for an unregistered user (MainStatusPanel's start control inside the main
/// window) and the dialogs it opens; the info buttons' message. Needs the back-office stand-in on
/// 127.0.0.1:8091.
/// </summary>
public class DialogTests : IDisposable
{
    /// <summary>
    /// Read before any test sets the flag to false, so Dispose can put back the value the machine
    /// had.
    /// </summary>
    private readonly bool regged = SettingsAccessor.GetRegged();

    public DialogTests()
    {
        DeleteSavedResults();
    }

    public void Dispose()
    {
        SettingsAccessor.SetRegged(regged);
        DeleteSavedResults();
        // Opened writable because DeleteValue needs write access. A missing key comes back null
        // and is skipped, and the false argument keeps a missing value from throwing.
        using (var key = Registry.CurrentUser.OpenSubKey(@"Software\" + LabelSetup.LabelNameNoSpace + "Config", true))
        {
            if (key != null)
                key.DeleteValue("config50", false);
        }
    }

    private static void DeleteSavedResults()
    {
        Mutual.DeleteRegistryErrorsFile();
        Mutual.DeleteRegistryErrorsDataFile();
        Mutual.DeleteFileErrorsFile();
        Mutual.DeleteFileErrorsDataFile();
    }

    /// <summary>
    /// Opens the main window and clicks the status panel's start control as the user does.
    /// </summary>
    private static void ClickStart(OwnerRecord owner)
    {
        // Searches child controls recursively for the name the resource string resolves to. Single
        // throws on zero or several matches, so a layout change fails here instead of clicking the
        // wrong control.
        Control start = owner.Controls.Find(ResourceStrings.bri(2091638235), true).Single();
        Ui.Call(start, "OnClick", EventArgs.Empty);
    }

    /// <summary>
    /// The Controls indexer looks up a direct child by name. A missing name gives null, which then
    /// fails on PerformClick.
    /// </summary>
    private static void Click(Form dialog, string button)
    {
        ((Button)dialog.Controls[button]).PerformClick();
    }

    [Fact]
    public void UnregisteredStartShowsTrialDialogAndContinueShowsSavedResults()
    {
        // One saved registry issue, in the files and columns BuildRegistryTree reads.
        var data = new DataTable("Issues");
        foreach (int column in new[] { 2091625314, 2091625328, 2091625230, 2091625244, 2091625259 })
            data.Columns.Add(ResourceStrings.bri(column));
        // Values fill the five columns in order, with the scanner's profile title as the row key.
        // The assertions expect one category holding one issue whose text starts with "text".
        data.Rows.Add(new RegistryScanner().ProfileTitle(), "text", "comment", "snippet", "0");
        // WriteSchema stores the column definitions with the rows; ResultModelTests shows that a
        // data file without them gives no tree.
        data.WriteXml(Mutual.XmlRegistryErrorsDataPath, XmlWriteMode.WriteSchema);
        var summary = new DataSet();
        DataTable table = summary.Tables.Add("Summary");
        table.Columns.Add("IssuesNumber", typeof(int));
        table.Columns.Add("DateTime", typeof(DateTime));
        table.Rows.Add(1, DateTime.Now);
        summary.WriteXml(Mutual.XmlRegistryErrorsPath);

        Ui.Run(() =>
        {
            SettingsAccessor.SetRegged(false);
            using (var owner = new OwnerRecord())
            {
                owner.Show();
                string count = null;
                // The handler records the dialog's count and presses continue, which closes the
                // modal loop and lets ClickStart return with count already set.
                Ui.WhenShown<TrialDialog>(d =>
                {
                    count = d.Controls["errorCountLabel"].Text;
                    Click(d, "continueButton");
                });
                ClickStart(owner);

                // "1" is the IssuesNumber written to the summary file above.
                Assert.Equal("1", count);
                TreeNode category = Ui.Field<TreeView>(owner, "resultsView").Nodes.Cast<TreeNode>().Single();
                Assert.StartsWith("text", category.Nodes.Cast<TreeNode>().Single().Text);
            }
        });
    }

    [Fact]
    public void UsedFixAllowanceShowsRenewalDialogInstead()
    {
        // Writes the registry state this test depends on, so the start path opens
        // RenewalPromptDialog instead of TrialDialog.
        TrialFix.AddToRegistry(true, 1);
        Ui.Run(() =>
        {
            SettingsAccessor.SetRegged(false);
            using (var owner = new OwnerRecord())
            {
                owner.Show();
                RenewalPromptDialog shown = null;
                Ui.WhenShown<RenewalPromptDialog>(d =>
                {
                    shown = d;
                    Click(d, "cancelButton");
                });
                ClickStart(owner);

                Assert.NotNull(shown);
                Assert.Equal(RenewalPromptDialog.Response.cancel, shown.GetResponse());
            }
        });
    }

    [Fact]
    public void KeyTypedIntoPurchaseDialogIsRefused()
    {
        Ui.Run(() =>
        {
            SettingsAccessor.SetRegged(false);
            using (var owner = new OwnerRecord())
            {
                owner.Show();
                bool refused = false;
                // The two handlers chain: activate on the trial dialog opens PurchaseDialog on
                // top, and the second timer then finds it. Each timer stops after its first match.
                Ui.WhenShown<TrialDialog>(d => Click(d, "activateButton"));
                Ui.WhenShown<PurchaseDialog>(d =>
                {
                    // Well formed, so CheckKey asks the back office, which refuses it.
                    d.Controls["keyTextBox"].Text = "ABCDE-FGHIJ-KLMNO-PQRST";
                    Click(d, "activateButton");
                    // Read before Close, while the refused dialog is still shown.
                    refused = d.Visible && d.Controls["refusalLabel"].Visible;
                    d.Close();
                });
                ClickStart(owner);

                Assert.True(refused);
                Assert.False(SettingsAccessor.GetRegged());
            }
        });
    }

    [Fact]
    public void InfoButtonShowsItsMessage()
    {
        Ui.Run(() =>
        {
            using (var owner = new OwnerRecord())
            {
                owner.Show();
                // The Settings tab, clicked where the layout puts it.
                Point settings = new LabelSetup(owner.ClientSize).MainTabSettingsTl;
                // Clicks one pixel inside the Settings tab's top-left corner, computed by
                // LabelSetup for the window's current client size. This switches to the tab
                // holding infoButton1.
                owner.HandleRegionClick(new MouseEventArgs(MouseButtons.Left, 1, settings.X + 1, settings.Y + 1, 0));
                string message = null;
                Ui.WhenShown<MessageDialog>(d =>
                {
                    message = d.Controls["messageLabel"].Text;
                    Click(d, "okButton");
                });
                ((Button)owner.Controls.Find("infoButton1", true).Single()).PerformClick();

                Assert.Equal(LocalizedStrings.bfc(), message);
            }
        });
    }
}
