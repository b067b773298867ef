/*
 * Writes the saved registry and file result files directly, then checks how MainStatusPanel
 * rebuilds them into a tree or model and how SettingsAccessor counts and totals them. The
 * constructor calls Dispose, so each test starts without the two data files. SaveRegistryRows is
 * shared with MainWindowTests, which uses it to seed results before a start click.
 */
using System;
using System.Data;
using System.IO;
using RegCleaner;
using Setup;
using Xunit;

/// <summary>
/// The saved results rebuild into the result model and its counts.
/// </summary>
public class ResultModelTests : IDisposable
{
    /// <summary>
    /// Order matters: each row's five values fill these columns in sequence.
    /// </summary>
    private static readonly string[] Columns = { "2091625314", "2091625328", "2091625230", "2091625244", "2091625259" };

    public ResultModelTests()
    {
        Dispose();
    }

    public void Dispose()
    {
        Mutual.DeleteRegistryErrorsDataFile();
        Mutual.DeleteFileErrorsDataFile();
    }

    /// <summary>
    /// Writes the registry data file as the scan does: one row per issue, keyed by category.
    /// </summary>
    internal static void SaveRegistryRows(bool schema, string[] columns, params string[] keys)
    {
        var table = new DataTable("Issues");
        foreach (string column in columns)
            table.Columns.Add(column);
        foreach (string key in keys)
            table.Rows.Add(key, "text", "comment", "snippet", "0");
        // With schema false the file is written as IgnoreSchema, which the second test shows makes
        // BuildRegistryTree return null.
        table.WriteXml(Mutual.XmlRegistryErrorsDataPath, schema ? XmlWriteMode.WriteSchema : XmlWriteMode.IgnoreSchema);
    }

    private static void SaveFileTables(int tables)
    {
        var data = new DataSet();
        for (int i = 0; i < tables; i++)
            data.Tables.Add("Files" + i).Columns.Add("2091624454");
        // Only the first table gets a row, so with two tables the second is empty.
        data.Tables[0].Rows.Add("10");
        data.WriteXml(Mutual.XmlFileErrorsDataPath, XmlWriteMode.WriteSchema);
    }

    [Fact]
    public void SavedRowsRebuildIntoCategoriesInTreeOrder()
    {
        // RegistryCategoryTen's row comes first and an unknown key is dropped; the scan task's
        // category leads and the scanner's follows, as BuildRegistryTree adds them.
        SaveRegistryRows(true, Columns, "RegistryCategoryTen", "2091619271", "unknown", "2091622160", "2091622160");

        TreeModel tree = MainStatusPanel.BuildRegistryTree();

        Assert.Equal(new[] { "2091622160", "2091619271", "RegistryCategoryTen" },
            tree.GetRoots().ConvertAll(category => category.GetEntries()[0].GetKey()).ToArray());
        Assert.Equal(2, tree.GetRoots()[0].GetEntries().Count);
        // 4 counts the issues only; with the three categories added it would be 7.
        Assert.Equal(4, SettingsAccessor.CountTreeNodes(tree));
    }

    [Fact]
    public void DataFileWithoutSchemaOrColumnGivesNoTree()
    {
        SaveRegistryRows(false, Columns, "2091622160");
        Assert.Null(MainStatusPanel.BuildRegistryTree());

        // The fifth column is renamed, so one expected column is missing and the tree is again
        // null.
        SaveRegistryRows(true, new[] { "2091625314", "2091625328", "2091625230", "2091625244", "other" }, "2091622160");
        Assert.Null(MainStatusPanel.BuildRegistryTree());
    }

    [Fact]
    public void FileResultsNeedExactlyOneTable()
    {
        SaveFileTables(1);
        Assert.Equal(1, MainStatusPanel.LoadFileErrorsModel().GetCount());
        Assert.NotNull(MainStatusPanel.CreateSysTempScanner());
        Assert.NotNull(MainStatusPanel.CreateWinSearchScanner());

        SaveFileTables(2);
        // A second table makes each loader return null, even though the first table still holds
        // its row.
        Assert.Null(MainStatusPanel.LoadFileErrorsModel());
        Assert.Null(MainStatusPanel.CreateThumbCacheScanner());
        Assert.Null(MainStatusPanel.LoadFileErrorsTable());
    }

    [Fact]
    public void CountsAndSizesTotalWhatTheyAreGiven()
    {
        var files = new DataTable();
        files.Columns.Add("2091624571");
        files.Columns.Add("2091624454", typeof(long));
        files.Rows.Add("2091624471", 1024L);
        files.Rows.Add("2091624471", 2048L);
        files.Rows.Add("2091624586", 3L << 30);
        files.Rows.Add("2091624501", 512L);
        files.Rows.Add("other", 7L);
        var temp = new DeepClean.SysTempScanner { Count = 30 };

        // 35 matches the temp scanner's Count of 30 plus the table's five rows, the "other" row
        // included; the null scanners add nothing.
        Assert.Equal(35, SettingsAccessor.CountScannerResults(new CleanerScanner(files), temp, null, null, null, null, null));

        string first, second, third;
        // The first total sums the two rows sharing a kind: 1024 + 2048 = 3072. The second is the
        // 512 row. The third is the single 3L << 30 = 3,221,225,472 byte row. The "other" row's 7
        // bytes appear in none of them.
        SettingsAccessor.SummarizeSizes(files, out first, out second, out third);
        Assert.Equal(Mutual.StrFormatByteSize(3072), first);
        Assert.Equal(Mutual.StrFormatByteSize(512), second);
        Assert.Equal(Mutual.StrFormatByteSize(3L << 30), third);
    }
}
