/*
 * Shows a borderless progress form that finds files with identical size and content in a given
 * list, using a background worker that starts once the form is shown. The worker first compares
 * every file with each later one and writes the matches into a duplicates data set as groups. It
 * then walks the top-level rows and hands each one to the owning Duplicates view through
 * UpdateProgress. Every control update from the worker goes through Invoke. When the worker ends,
 * the data set is stored as the result and the form closes, after which GetResults returns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RegCleaner;

public sealed class DuplicateScanForm:Form{public DuplicateScanForm(List<FileEntry> files, DsDuplicates source, int offsetX, int offsetY, Size parentSize, object owner)
{
this.InitializeComponent();
this.dsDuplicates = new DsDuplicates();
this.duplicate = owner as Duplicates;
// Centres the form on the parent's size and shifts it by the offsets; for an 800x600 parent, this
// 380x190 form and offset (100, 50), the location is (310, 255).
this.Location = new Point(parentSize.Width/2 - this.Width/2 +offsetX, parentSize.Height/2 - this.Height/2 +offsetY);
cancelLink.Text = LocalizedStrings.bgu();
this.fileBaseList = files; max = files.Count;
progressBar.Maximum = max;
progressBar.Value = 0;
progressBar.Step = 1;
string culture = Setup.Mutual.MyCultureInfo();
// Only for the culture that matches this check does the current-item label get a different font at
// 10 points.
if (culture == ResourceStrings.bri(2091614593)) kryptonLabelCurrentItem.StateCommon.ShortText.Font = new Font(ResourceStrings.bri(2091618516), 10f);
kryptonLabelComplete.Text = string.Format( LocalizedStrings.bfj(), max);
kryptonLabelCurrentItem.Text = LocalizedStrings.bja();
}

private List<FileEntry> fileBaseList;
private int max;
private Duplicates duplicate;
private BackgroundWorker backgroundWorker1;
private KryptonLabel kryptonLabelComplete;
private CancelLink cancelLink;
private ProgressBar progressBar;
private KryptonLabel kryptonLabelCurrentItem;
private DsDuplicates results;
private DsDuplicates dsDuplicates = null;
private IContainer components = null;

public DsDuplicates GetResults(){
return results;}

void SetResults(DsDuplicates dsDuplicates){
this.results = dsDuplicates;}

void UpdateProgress(int value, int total, object item){
progressBar.Value = value;
kryptonLabelComplete.Text = string.Format(LocalizedStrings.bfk(), value, total);
if (item != null)
duplicate.listMaster.AddObject(item);}

void SetMaximum(int maximum){
progressBar.Maximum = maximum;
cancelLink.Visible = false;}

void BackgroundWorker1DoWork(object sender, DoWorkEventArgs e)
{
var worker = sender as BackgroundWorker;
var data= new List<FileEntry>();
// k is the running row id and goes up for every pair compared; iAtIndex remembers which outer file
// already has its group rows, so later matches for that file add only one row.
int iA = 0; uint k = 0;
int iAtIndex = -1;
for (iA = 0 ; iA < fileBaseList.Count; iA++)
{if (worker.CancellationPending){break;}
progressBar.Invoke(new ProgressDelegate(UpdateProgress), iA, max, null);
// A file already added as a later member of some group is skipped, so it never starts a second
// group; with A, B and C all equal, B and C are recorded under A and skipped as outer files.
if (data.Contains(fileBaseList[iA])){continue;}
uint parentId = 0; DataRow row = null;
for (int iB = iA + 1; iB < fileBaseList.Count; iB++)
{k++;
if (fileBaseList[iA].SameSize(fileBaseList[iB]) && fileBaseList[iA].SameContent(fileBaseList[iB]))
{
// The first match for this outer file writes three rows: a group head with parent 0, the file name
// only and minimum dates, then the outer file and the match, both under the head's id, with only
// the match flagged true. For A, B and C all equal, the head gets id 1, A gets 2, B gets 3, and C
// later gets 4, all under parent 1.
if (iAtIndex != iA)
{string path1 = fileBaseList[iA].FullName;
long size1 = fileBaseList[iA].Length;
DateTime created1 = fileBaseList[iA].Info.CreationTime;
DateTime modified1 = fileBaseList[iA].LastWriteTime();
string path2 = fileBaseList[iB].FullName;
long size2 = fileBaseList[iB].Length;
DateTime created2 = fileBaseList[iB].Info.CreationTime;
DateTime modified2 = fileBaseList[iB].LastWriteTime();
iAtIndex = iA; parentId = k;
row = dsDuplicates.GetTableCollection()[ResourceStrings.bri(2091622642)].Rows.Add(k, 0, System.IO.Path.GetFileName(path1), size1, DateTime.MinValue, DateTime.MinValue, false, false);
row = dsDuplicates.GetTableCollection()[ResourceStrings.bri(2091622642)].Rows.Add(++k, parentId, path1, size1, created1, modified1, false, false);
row = dsDuplicates.GetTableCollection()[ResourceStrings.bri(2091622642)].Rows.Add(++k, parentId, path2, size2, created2, modified2, true, false);}
else
{string path = fileBaseList[iB].FullName;
long size = fileBaseList[iB].Length;
DateTime created = fileBaseList[iB].Info.CreationTime;
DateTime modified = fileBaseList[iB].LastWriteTime();
row = dsDuplicates.GetTableCollection()[ResourceStrings.bri(2091622642)].Rows.Add(k, parentId, path, size, created, modified, true, false);}
data.Add(fileBaseList[iB]);}}}
int count = dsDuplicates.GetParentFilesTable().Rows.Count;
// The second phase re-ranges the bar to the parent table's row count and hides the cancel link, so
// this phase can no longer be cancelled.
progressBar.Invoke(new SetMaximumDelegate(SetMaximum), count);
for (int index = 0; index < count; index++)
{var parentRow = dsDuplicates.GetParentFilesTable().Rows[index] as DsDuplicates.ParentFilesRow;
// Only rows with parent 0, the group heads, are wrapped and added to the owner's list; member rows
// are skipped.
if ((parentRow.ParentId != 0)) {continue;}
var view=new ParentFileView(parentRow);
progressBar.Invoke(new ProgressDelegate(UpdateProgress), index, count, view);
kryptonLabelCurrentItem.Invoke(new MethodInvoker(delegate { kryptonLabelCurrentItem.Text = LocalizedStrings.bja(); }));
}
}

void BackgroundWorker1RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e){
// Also runs after cancellation, so results hold partial groups; an error that ended the scan is logged.
if (e.Error != null) Logger.WriteErrorLog(e.Error.Message, 0);
// The stored data set is what GetResults hands to the caller; before this runs, GetResults returns
// null.
SetResults(dsDuplicates);this.Close();}

void CancelLinkClick(object sender, EventArgs e){
backgroundWorker1.CancelAsync();}

void DuplicateScanFormShown(object sender, EventArgs e){
backgroundWorker1.RunWorkerAsync();}

protected override void Dispose(bool disposing){
if (disposing && (components != null))
components.Dispose();
base.Dispose(disposing);}

void InitializeComponent() {
ComponentResourceManager resources = new ComponentResourceManager(typeof(DuplicateScanForm));
this.backgroundWorker1 = new BackgroundWorker();
this.kryptonLabelComplete = new KryptonLabel();
this.progressBar = new ProgressBar();
this.cancelLink = new CancelLink();
this.kryptonLabelCurrentItem = new KryptonLabel();
this.SuspendLayout();

this.backgroundWorker1.WorkerSupportsCancellation = true;
this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.BackgroundWorker1DoWork);
this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker1RunWorkerCompleted);
this.kryptonLabelComplete.Location = new Point(10, 115);
this.kryptonLabelComplete.Name = ResourceStrings.bri(2091624057);
this.kryptonLabelComplete.Size = new Size(99, 20);
this.kryptonLabelComplete.StateCommon.ShortText.Color1 = Color.Black;
this.kryptonLabelComplete.StateCommon.ShortText.Font = new Font(ResourceStrings.bri(2091615172), 10f);
this.kryptonLabelComplete.TabIndex = 9;
this.kryptonLabelComplete.Values.Text = ResourceStrings.bri(2091620519);
this.progressBar.Location = new Point(10, 61);
this.progressBar.Name = ResourceStrings.bri(2091624382);
this.progressBar.Size = new Size(360, 16);
this.progressBar.TabIndex = 6;
this.cancelLink.BackColor = Color.Transparent;
this.cancelLink.Font = new Font(ResourceStrings.bri(2091615172), 9f, FontStyle.Bold);
this.cancelLink.TabStop = false;
this.cancelLink.Location = new Point(278, 110);
this.cancelLink.Name = ResourceStrings.bri(2091624055);
this.cancelLink.AutoSize = false;
this.cancelLink.Size = new Size(90, 25);
this.cancelLink.TabIndex = 7;
this.cancelLink.ForeColor = Color.White;
this.cancelLink.Click += new EventHandler(this.CancelLinkClick);
this.kryptonLabelCurrentItem.AutoSize = false;
this.kryptonLabelCurrentItem.Location = new Point(10, 14);
this.kryptonLabelCurrentItem.Name = ResourceStrings.bri(2091624003);
this.kryptonLabelCurrentItem.Size = new Size(360, 22);
this.kryptonLabelCurrentItem.StateCommon.ShortText.Color1 = Color.Black;
this.kryptonLabelCurrentItem.StateCommon.ShortText.Font = new Font(ResourceStrings.bri(2091615172), 11f, FontStyle.Bold);
this.kryptonLabelCurrentItem.TabIndex = 10;
this.kryptonLabelCurrentItem.Values.Text = ResourceStrings.bri(2091624021);
this.AutoScaleDimensions = new SizeF(6F, 13F);
this.AutoScaleMode = AutoScaleMode.Font;
this.BackgroundImage = ImageResources.lq();
this.BackgroundImageLayout = ImageLayout.Stretch;
this.ClientSize = new Size(380, 190);
this.Controls.Add(this.kryptonLabelCurrentItem);
this.Controls.Add(this.kryptonLabelComplete);
this.Controls.Add(this.cancelLink);
this.Controls.Add(this.progressBar);
this.DoubleBuffered = true;
this.FormBorderStyle = FormBorderStyle.None;
this.Icon = (Icon)resources.GetObject(ResourceStrings.bri(2091619128));
this.Name = ResourceStrings.bri(2091623981);
this.StartPosition = FormStartPosition.CenterParent;
this.Text = ResourceStrings.bri(2091623981);
this.Shown += new EventHandler(this.DuplicateScanFormShown);
this.ResumeLayout(false);
this.PerformLayout();}

private delegate DataRow AddRowDelegate(uint id, string name, string path, long size, string created, string modified);
private delegate void SetMaximumDelegate(int maximum);
private delegate DataRow AddChildRowDelegate(uint id, uint parentId, string name, string path, long size, string created, string modified);
private delegate void ProgressDelegate(int value, int total, object item);
}
