/*
 * Checks the status panel's totals and dates read from saved summary files, a full registry scan
 * against planted keys, and how the start button chooses between saved results and a new scan. The
 * constructor calls Dispose, so each test begins with the four result files deleted, the last-scan
 * time set to DateTime.MinValue, registration off and the planted registry trees removed. Tests
 * build their input on disk or in the registry, run the window code through Ui.Run and read labels
 * by private field name. SaveSummary is also used by other test classes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using RegCleaner;
using Setup;
using Xunit;

/// <summary>
/// The main window's status panel, its registry scan and the start button.
/// </summary>
public class MainWindowTests : IDisposable
{
    public MainWindowTests()
    {
        Dispose();
    }

    public void Dispose()
    {
        Mutual.DeleteRegistryErrorsFile();
        Mutual.DeleteRegistryErrorsDataFile();
        Mutual.DeleteFileErrorsFile();
        Mutual.DeleteFileErrorsDataFile();
        SettingsAccessor.SetLastScan(DateTime.MinValue);
        SettingsAccessor.SetRegged(false);
        // With false, DeleteSubKeyTree does not throw when the key is absent, so this cleanup also
        // runs before anything has been planted.
        Registry.LocalMachine.DeleteSubKeyTree("2091622294", false);
        Registry.LocalMachine.DeleteSubKeyTree("2091621992", false);
        Registry.LocalMachine.DeleteSubKeyTree("2091619492", false);
        Registry.ClassesRoot.DeleteSubKeyTree("2091619307", false);
        Registry.ClassesRoot.DeleteSubKeyTree(".regcleanertest", false);
    }

    /// <summary>
    /// Columns added by name default to string, so numbers and dates are stored as text. One row is
    /// written, without schema.
    /// </summary>
    internal static void SaveSummary(string path, string[] columns, params object[] values)
    {
        var data = new DataSet();
        DataTable table = data.Tables.Add("Summary");
        foreach (string column in columns)
            table.Columns.Add(column);
        table.Rows.Add(values);
        data.WriteXml(path);
    }

    private static string Shown(OwnerRecord owner, string label)
    {
        // Labels live in the window's private statusPanel field and are reached through two
        // reflective reads.
        return Ui.Field<Control>(Ui.Field<MainStatusPanel>(owner, "statusPanel"), label).Text;
    }

    [Fact]
    public void StatusPanelShowsTheSavedSummaries()
    {
        var registryDate = new DateTime(2026, 11, 2);
        var fileDate = new DateTime(2026, 11, 5);
        SaveSummary(Mutual.XmlRegistryErrorsPath, new[] { "IssuesNumber", "DateTime" }, 30, registryDate);
        // The file summary's seven counts are 3, 1, 2, 0, 5, 0 and 4, which sum to 15.
        SaveSummary(Mutual.XmlFileErrorsPath, new[] { "Temp", "Mem", "Log", "ThumbCache", "IETemp", "WinSearch", "_its_total", "DateTime" }, 3, 1, 2, 0, 5, 0, 4, fileDate);

        Ui.Run(() =>
        {
            var owner = new OwnerRecord();
            // 45 is the registry summary's 30 plus the file summary's 15. The date label is
            // expected to show the file summary's date.
            Assert.Equal("45", Shown(owner, "errorCountLabel"));
            Assert.Equal(fileDate.ToShortDateString(), Shown(owner, "scanDateLabel"));

            // An unreadable registry summary is deleted and the file summary alone is shown.
            File.WriteAllText(Mutual.XmlRegistryErrorsPath, "not xml");
            // The refresh is expected to delete the unreadable file rather than throw, leaving
            // only the file summary's 15.
            Ui.Field<MainStatusPanel>(owner, "statusPanel").RefreshErrorCounts();
            Assert.False(File.Exists(Mutual.XmlRegistryErrorsPath));
            Assert.Equal("15", Shown(owner, "errorCountLabel"));

            Mutual.DeleteFileErrorsFile();
            Ui.Field<MainStatusPanel>(owner, "statusPanel").RefreshErrorCounts();
            // With no summary files left, both labels are expected to show fixed texts.
            Assert.Equal("biv", Shown(owner, "errorCountLabel"));
            Assert.Equal("bix", Shown(owner, "scanDateLabel"));
        });
    }

    [Fact]
    public void ScanReportsSavesAndReadsBackItsFindings()
    {
        // One folder value that does not exist and one that does, so only the missing one should
        // be reported.
        using (RegistryKey folders = Registry.LocalMachine.CreateSubKey("2091622294"))
        {
            folders.SetValue("/nonexistent/regcleaner-folder", string.Empty);
            folders.SetValue(Path.GetTempPath(), string.Empty);
        }
        using (RegistryKey paths = Registry.LocalMachine.CreateSubKey("2091621992"))
        {
            // An empty subkey, and one whose default value names a missing executable while
            // another value points at the temp folder.
            paths.CreateSubKey("empty").Close();
            using (RegistryKey onPath = paths.CreateSubKey("onpath"))
            {
                onPath.SetValue(string.Empty, "regcleaner-missing.exe");
                onPath.SetValue("2091622026", Path.GetTempPath());
            }
        }
        // A class key whose values refer to an id and an icon file that do not exist, giving the
        // MissingAppId and MissingFile findings.
        using (RegistryKey classId = Registry.ClassesRoot.CreateSubKey(@"2091619307\{0000-regcleaner-test}"))
        {
            classId.SetValue("2091618833", "{NO-SUCH-APPID}");
            classId.CreateSubKey("2091618995").SetValue(string.Empty, "/nonexistent/regcleaner.ico,0");
        }
        // An extension key with no values or subkeys, expected as EmptyKey.
        Registry.ClassesRoot.CreateSubKey(".regcleanertest").Close();
        // Applications whose class value names the class above or none.
        using (RegistryKey app = Registry.LocalMachine.CreateSubKey(@"2091619492\regcleaner-known.exe"))
            app.SetValue("2091619936", "{0000-regcleaner-test}");
        using (RegistryKey app = Registry.LocalMachine.CreateSubKey(@"2091619492\regcleaner-unknown.exe"))
            app.SetValue("2091619936", "{NO-SUCH-CLASS}");

        Ui.Run(() =>
        {
            var owner = new OwnerRecord();
            // The scan saves its findings to disk, and BuildRegistryTree then reads them back from
            // there.
            owner.ScanOrShowResults(true);

            TreeModel tree = MainStatusPanel.BuildRegistryTree();
            // Each issue is flattened to text, a space, then comment and snippet, so the
            // assertions can match a finding type as prefix and a planted name inside or at the
            // end.
            var found = tree.GetRoots().SelectMany(category => category.GetEntries()).Select(issue => issue.GetText() + " " + issue.GetComment() + issue.GetSnippet()).ToList();
            Assert.Contains(found, f => f.StartsWith("GetMissingReference") && f.Contains("regcleaner-folder"));
            Assert.Contains(found, f => f.StartsWith("GetEmptyReference") && f.EndsWith("empty"));
            Assert.Contains(found, f => f.StartsWith("GetMissingReference") && f.EndsWith("onpath"));
            Assert.Contains(found, f => f.StartsWith("MissingAppId") && f.Contains("regcleaner-test"));
            Assert.Contains(found, f => f.StartsWith("MissingFile") && f.Contains("regcleaner-test"));
            Assert.Contains(found, f => f.StartsWith("EmptyKey") && f.EndsWith(".regcleanertest"));
            Assert.Contains(found, f => f.StartsWith("MissingClassId") && f.Contains("regcleaner-unknown"));
            // The application whose class value names the planted class must not be reported.
            Assert.DoesNotContain(found, f => f.Contains("regcleaner-known"));

            Ui.Field<MainStatusPanel>(owner, "statusPanel").RefreshErrorCounts();
            // Both totals must equal the number of issues read back, whatever else the machine's
            // registry contributes.
            Assert.Equal(found.Count.ToString(), Shown(owner, "errorCountLabel"));
            Assert.Equal(found.Count.ToString(), Ui.Field<Label>(owner, "totalLabel").Text);
        });
    }

    [Fact]
    public void RegisteredStartShowsSavedResultsOrScansAnew()
    {
        SettingsAccessor.SetRegged(true);
        // Two saved rows under one key plus a summary of 2, with registration on, so the first
        // click shows the saved results.
        ResultModelTests.SaveRegistryRows(true, new[] { "2091625314", "2091625328", "2091625230", "2091625244", "2091625259" }, "2091622160", "2091622160");
        SaveSummary(Mutual.XmlRegistryErrorsPath, new[] { "IssuesNumber", "DateTime" }, 2, DateTime.Now);

        Ui.Run(() =>
        {
            var owner = new OwnerRecord();
            var start = Ui.Field<CancelLink>(Ui.Field<MainStatusPanel>(owner, "statusPanel"), "startScanButton");
            Ui.Call(start, "OnClick", EventArgs.Empty);
            Assert.Equal("2", Ui.Field<Label>(owner, "totalLabel").Text);

            // Results 7 days old are scanned anew, which rewrites the data file.
            File.SetLastWriteTime(Mutual.XmlRegistryErrorsDataPath, DateTime.Now.AddDays(-7).AddHours(-1));
            Ui.Call(start, "OnClick", EventArgs.Empty);
            Assert.True(File.GetLastWriteTime(Mutual.XmlRegistryErrorsDataPath) > DateTime.Now.AddMinutes(-1));
            // After the new scan, the total matches the rebuilt tree's node count, so the test
            // holds whatever the registry contains.
            Assert.Equal(SettingsAccessor.CountTreeNodes(MainStatusPanel.BuildRegistryTree()).ToString(), Ui.Field<Label>(owner, "totalLabel").Text);
        });
    }
}
