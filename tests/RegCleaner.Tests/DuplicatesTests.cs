/*
 * Checks that the duplicate finder groups files with equal content, both through a full folder
 * scan and when the scan form is cancelled partway through. Each instance writes into its own temp
 * folder, which Dispose deletes recursively. Results are read as ParentFilesRow lists, where the
 * row with ParentId 0 heads a group and each member carries that row's Id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RegCleaner;
using Xunit;

public class DuplicatesTests : IDisposable
{
    /// <summary>
    /// The "N" format gives the GUID as 32 bare hex digits, keeping this folder apart from any
    /// other instance's.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "duplicates-" + Guid.NewGuid().ToString("N"));

    public DuplicatesTests()
    {
        // Creating the sub folder also creates the folder above it.
        Directory.CreateDirectory(Path.Combine(folder, "sub"));
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    private string Write(string name, string text)
    {
        string path = Path.Combine(folder, name);
        File.WriteAllText(path, text);
        return path;
    }

    private static List<DsDuplicates.ParentFilesRow> Rows(DsDuplicates results)
    {
        return results.GetParentFilesTable().Rows.Cast<DsDuplicates.ParentFilesRow>().ToList();
    }

    [Fact]
    public void ScanGroupsTheTwoIdenticalFiles()
    {
        string first = Write("a.txt", "same text");
        string second = Write(Path.Combine("sub", "b.txt"), "same text");
        Write("c.txt", "else text");
        Write("d.txt", "lone");
        Ui.Run(() =>
        {
            using (var duplicates = new Duplicates())
            {
                duplicates.Show();
                // Of the four files, only a.txt and sub/b.txt match, so the scan should give three
                // rows: the group head and its two members. Both path lists are sorted, so scan
                // order does not matter.
                duplicates.Scan(folder);
                var rows = Rows(duplicates.GetResults());
                Assert.Equal(3, rows.Count);
                Assert.Equal(0u, rows[0].ParentId);
                Assert.All(rows.Skip(1), r => Assert.Equal(rows[0].Id, r.ParentId));
                Assert.Equal(new[] { first, second }.OrderBy(p => p), rows.Skip(1).Select(r => r.Name).OrderBy(p => p));
                var view = Assert.IsType<ParentFileView>(Assert.Single(duplicates.listMaster.Objects));
                Assert.Same(rows[0], view.Row);
            }
        });
    }

    [Fact]
    public void CancelKeepsTheGroupsFoundSoFar()
    {
        var files = new List<FileEntry>();
        foreach (string name in new[] { "a1", "a2", "a3" })
            files.Add(new FileEntry(new FileInfo(Write(name, "same text"))));
        foreach (string name in new[] { "b1", "b2" })
            files.Add(new FileEntry(new FileInfo(Write(name, "pair"))));
        Ui.Run(() =>
        {
            using (var duplicates = new Duplicates())
            {
                duplicates.Show();
                // The form is given the five entries directly, with no folder walk. ShowDialog
                // blocks until the worker ends or is cancelled.
                var form = new DuplicateScanForm(files, new DsDuplicates(), 0, 0, duplicates.Size, duplicates);
                var label = Ui.Field<Control>(form, "kryptonLabelComplete");
                int changes = 0;
                // The worker updates this label on the UI thread before each file; at the second file
                // (the first group, a1-a3, is complete) the cancel link is clicked.
                label.TextChanged += (s, e) =>
                {
                    // The pre-increment makes the cancel fire on the second text change only;
                    // later changes pass by.
                    if (++changes == 2)
                        Ui.Call(form, "CancelLinkClick", null, EventArgs.Empty);
                };
                form.ShowDialog(duplicates);
                var rows = Rows(form.GetResults());
                // Four rows: one head plus a1, a2 and a3. The b1/b2 pair is never grouped because
                // the scan was cancelled first.
                Assert.Equal(4, rows.Count);
                Assert.Equal(0u, rows[0].ParentId);
                Assert.All(rows.Skip(1), r => Assert.Equal(rows[0].Id, r.ParentId));
                Assert.Single(duplicates.listMaster.Objects);
                // Disposed explicitly because a form closed after ShowDialog is not disposed
                // automatically.
                form.Dispose();
            }
        });
    }
}
