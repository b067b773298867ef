using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using RegCleaner.Properties;
using Setup;
using Xunit;

/// <summary>
/// Licence checks, label configuration and trial marks against the back-office stand-in
/// (stubs/BackOffice, expected on 127.0.0.1:8091), and the Mutual rules the scans rest on.
/// </summary>
public class BackOfficeTests
{
    private const string Key = "ABCDE-FGHIJ-KLMNO-PQRST";

    private static void WithLink(string link, Action action)
    {
        string saved = Settings.Default.BackofficeLink;
        Settings.Default.BackofficeLink = link;
        try { action(); }
        finally { Settings.Default.BackofficeLink = saved; }
    }

    [Fact]
    public void WellFormedKeyIsRefusedByTheBackOffice()
    {
        Assert.Equal("1", BackOffice.Request(Key, false).Trim());
        Assert.False(new BackOffice().CheckKey(Key, false));
    }

    [Fact]
    public void MalformedKeyIsRefusedBeforeAnyRequest()
    {
        // Any request to this link would throw (WebRequest.Create is outside the request's try).
        WithLink("not a link", () =>
        {
            // The last group has only four characters, and in the next line the first group has
            // six; both keys must fail on their shape alone.
            Assert.False(new BackOffice().CheckKey("ABCDE-FGHIJ-KLMNO-PQRS", false));
            Assert.False(new BackOffice().CheckKey("ABCDEF-GHIJ-KLMNO-PQRST", false));
        });
    }

    [Fact]
    public void ActivationIsRefused()
    {
        Assert.False(new BackOffice().EnableKey(Key, false));
    }

    [Fact]
    public void RemoteConfigFillsTheLabelFromTheServedConfiguration()
    {
        LabelConfig config = new BackOffice(Key).RemoteConfig();

        Assert.Equal("http://buy.example.invalid/", config.BuyLink);
        Assert.Equal("http://about.example.invalid/", config.Aboutus);
        Assert.Equal("http://support.example.invalid/", config.Support);
        Assert.Equal("http://banner.example.invalid/home-trial.png", config.Bannerhometrial);
        Assert.Equal("http://banner.example.invalid/home-premium", config.Bannerhomelinkpremium);
        Assert.Equal("http://banner.example.invalid/fix", config.Bannerlinkfix);
        Assert.True(config.ShowSplash);
        Assert.True(config.ForceUpdate);
        Assert.Equal("+1 555 0100", config.PhoneNum);
        // WillExpireInDays and NeedsRenewal are taken from the served fields here, unlike the
        // fallback in the next test.
        Assert.Equal(30, config.WillExpireInDays);
        Assert.True(config.NeedsRenewal);
    }

    [Fact]
    public void RemoteConfigWithoutServerFallsBackToCurrentLicence()
    {
        // Nothing answers on port 1 of the loopback address, so the request fails and RemoteConfig
        // takes its fallback path.
        WithLink("http://127.0.0.1:1/", () =>
        {
            LabelConfig config = new BackOffice(Key).RemoteConfig();

            // The fallback is not uniform: BuyLink and PhoneNum become empty strings, Support
            // stays null, and the expiry defaults to 1000 days without renewal.
            Assert.Equal("", config.BuyLink);
            Assert.Null(config.Support);
            Assert.False(config.NeedsRenewal);
            Assert.Equal(1000, config.WillExpireInDays);
            Assert.Equal("", config.PhoneNum);
            Assert.False(config.ShowSplash);
        });
    }

    [Fact]
    public void TrialFixStoresEncryptedCountersInTheRegistry()
    {
        string keyPath = "Software\\" + LabelSetup.LabelNameNoSpace + "Config";
        // The false argument makes the delete a no-op when the key is missing, so the test starts
        // from a clean key.
        Registry.CurrentUser.DeleteSubKeyTree(keyPath, false);
        try
        {
            // An absent counter reads as -1.
            Assert.Equal(-1, TrialFix.Key50Value);
            // True writes the 50 counter (config50) and false writes the 100 counter (config100),
            // as the reads that follow show.
            TrialFix.AddToRegistry(true, 50);
            TrialFix.AddToRegistry(false, 7);

            Assert.Equal(50, TrialFix.Key50Value);
            Assert.Equal(7, TrialFix.Key100Value);
            // The stored text is not the plain number, so the value goes through encryption before
            // it is written.
            Assert.NotEqual("50", Registry.GetValue("HKEY_CURRENT_USER\\" + keyPath, "config50", null));
            Assert.True(Mutual.PedeseticaBila());

            // A value that does not decrypt reads back as -1, not as an error.
            Registry.SetValue("HKEY_CURRENT_USER\\" + keyPath, "config100", "not encrypted");
            Assert.Equal(-1, TrialFix.Key100Value);
        }
        finally
        {
            Registry.CurrentUser.DeleteSubKeyTree(keyPath, false);
        }
    }

    [Fact]
    public void DatabaseOperationsReportsWhatWasRecorded()
    {
        // Nothing in the program records fix50, so the back office has none for this machine: the
        // 50-fix allowance is unused (a failed request would count it as used).
        Assert.False(TrialFix.DatabaseOperations(true, true));
        Assert.False(Mutual.PedeseticaBila());

        Assert.True(TrialFix.DatabaseOperations(false, false));
        Assert.True(TrialFix.DatabaseOperations(false, true));
    }

    [Fact]
    public void CryptoRoundTrips()
    {
        // DecryptStringAes returns null for input that is not a valid ciphertext, rather than
        // throwing.
        var crypto = new Crypto();
        string secret = crypto.EncryptStringAes("42");

        Assert.NotEqual("42", secret);
        Assert.Equal("42", crypto.DecryptStringAes(secret));
        Assert.Null(crypto.DecryptStringAes("garbage"));
    }

    [Fact]
    public void FileChecksTakeRegistryStylePathsAndTheExclusionList()
    {
        // The space in the folder name is what makes the quoted form in the first check necessary.
        string dir = Path.Combine(Path.GetTempPath(), "rc test " + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "app.exe"), "");
        // The paths below use %RC_TEST_DIR%, as registry values do, so FileExists must expand it
        // before looking on disk.
        Environment.SetEnvironmentVariable("RC_TEST_DIR", dir);
        string app = Path.Combine("%RC_TEST_DIR%", "app.exe");
        string gone = Path.Combine("%RC_TEST_DIR%", "gone.exe");
        try
        {
            // A quoted path followed by arguments and an unquoted path followed by arguments both
            // resolve to app.exe, so the arguments are split off.
            Assert.True(Mutual.FileExists("\"" + app + "\" /quiet", "", true));
            Assert.True(Mutual.FileExists(app + " /quiet", "", true));
            Assert.False(Mutual.FileExists(gone + " /quiet", "", true));
            // A missing file still counts when its name is in the exclusion list; "GONE.exe"
            // matches "gone.exe", so the match ignores case.
            Assert.True(Mutual.FileExists(gone, "GONE.exe" + SettingsAccessor.GetExclusionSuffix(), true));
            // Icon references carry ",index" after the path, including negative resource ids, and
            // that part is dropped before the file check.
            Assert.True(Mutual.IconExists(app + ",-3", "", true));
            Assert.False(Mutual.IconExists(gone + ",0", "", true));
            Assert.True(Mutual.DirExists("%RC_TEST_DIR%", "", true));
        }
        finally
        {
            Environment.SetEnvironmentVariable("RC_TEST_DIR", null);
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void ServerLookupsUnderHklmFindTheClassFiles()
    {
        string dir = Path.Combine(Path.GetTempPath(), "rc" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "server.dll"), "");
        string path = Environment.GetEnvironmentVariable("PATH");
        string clsid = "{" + Guid.NewGuid() + "}";
        // With the stub string table, the key path is the id's decimal text followed by the random
        // CLSID, so no real class is touched.
        string classKey = ResourceStrings.GetString(2091619882) + clsid;
        try
        {
            using (var key = Registry.LocalMachine.CreateSubKey(classKey + "\\" + ResourceStrings.GetString(2091619653)))
                key.SetValue("", "server.dll");
            // A bare file name under the first subkey is not enough; the next step writes a full
            // path, followed by an argument, under the second subkey, and that one is found.
            Assert.False(Mutual.FileExistsInHKLM(clsid, "", true));
            using (var key = Registry.LocalMachine.CreateSubKey(classKey + "\\" + ResourceStrings.GetString(2091619670)))
                key.SetValue("", Path.Combine(dir, "server.dll") + " -Embedding");
            Assert.True(Mutual.FileExistsInHKLM(clsid, "", true));

            // The bare in-process file name counts once it is found on the PATH.
            Assert.False(Mutual.InProc32_FileWithoutPath(clsid));
            // Putting the folder first on PATH lets the bare name resolve; the finally block
            // restores PATH.
            Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + path);
            Assert.True(Mutual.InProc32_FileWithoutPath(clsid));
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            // Writing and deleting under HKLM needs rights to that hive.
            Registry.LocalMachine.DeleteSubKeyTree(classKey, false);
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void LoadErrorsAddsTheSavedSummaries()
    {
        try
        {
            SaveSummary(Mutual.XmlRegistryErrorsPath, "IssuesNumber", 30);
            SaveSummary(Mutual.XmlFileErrorsPath, "Temp", 3, "Mem", 1, "Log", 2, "ThumbCache", 0, "IETemp", 5, "WinSearch", 0, "_its_total", 4);
            Assert.Equal(30, Mutual.LoadRegErrorsFromFile);
            // The file summary adds every counter column: 3+1+2+0+5+0+4 = 15; with the registry's
            // 30, the total is 45.
            Assert.Equal(15, Mutual.LoadFileErrorsFromFile);
            Assert.Equal(45, Mutual.LoadErrors);

            File.WriteAllText(Mutual.XmlFileErrorsPath, "not xml");
            // A file summary that does not parse as XML counts as 0, leaving only the registry's
            // 30.
            Assert.Equal(30, Mutual.LoadErrors);

            Mutual.DeleteRegistryErrorsFile();
            Mutual.DeleteFileErrorsFile();
            Assert.Equal(0, Mutual.LoadErrors);
        }
        finally
        {
            Mutual.DeleteRegistryErrorsFile();
            Mutual.DeleteFileErrorsFile();
        }
    }

    /// <summary>
    /// Turns name/value pairs into int columns of a single row in a "Summary" table, adds a
    /// DateTime column, and writes the set as XML, the layout the Load properties read back.
    /// </summary>
    private static void SaveSummary(string path, params object[] counters)
    {
        var table = new DataTable("Summary");
        for (int i = 0; i < counters.Length; i += 2)
            table.Columns.Add((string)counters[i], typeof(int));
        table.Columns.Add("DateTime", typeof(DateTime));
        var row = table.NewRow();
        for (int i = 0; i < counters.Length; i += 2)
            row[(string)counters[i]] = counters[i + 1];
        row["DateTime"] = DateTime.Now;
        table.Rows.Add(row);
        var data = new DataSet();
        data.Tables.Add(table);
        data.WriteXml(path);
    }

    [Fact]
    public void StrFormatByteSizeKeepsThreeDigits()
    {
        CultureInfo saved = Thread.CurrentThread.CurrentCulture;
        // The invariant culture fixes the decimal separator as '.' for the expected strings.
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        try
        {
            Assert.Equal("532 bytes", Mutual.StrFormatByteSize(532));
            // 23506/1024 = 22.955, shown as 22.9: the value is cut to three significant digits,
            // not rounded.
            Assert.Equal("22.9 KB", Mutual.StrFormatByteSize(23506));
            // 2400016/1048576 = 2.2888, cut to 2.28.
            Assert.Equal("2.28 MB", Mutual.StrFormatByteSize(2400016));
            // 1024000 bytes is 1000 KB, under one MB (1048576 bytes), yet it is shown as
            // 1024000/1048576 = 0.9766, cut to 0.97 MB, because a KB figure would need four
            // digits.
            Assert.Equal("0.97 MB", Mutual.StrFormatByteSize(1000 * 1024));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = saved;
        }
    }
}
