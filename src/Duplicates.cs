// The duplicate-finder screen: a folder is chosen and scanned; DuplicateScanForm compares its files
// and adds each group found to listMaster.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace RegCleaner
{
    /// <summary>
    /// The path box and Browse feed Start, which calls Scan; results stays null until a scan dialog
    /// has closed.
    /// </summary>
    public class Duplicates : Form
    {
        public ObjectListView listMaster;
        private TextBox folderTextBox;
        private Button browseButton;
        private Button startButton;
        private DsDuplicates results;

        public Duplicates()
        {
            InitializeComponent();
        }

        internal DsDuplicates GetResults()
        {
            return results;
        }

        // Every file under the folder, subfolders included, goes to DuplicateScanForm; its results
        // are kept once it closes.
        public void Scan(string folder)
        {
            // Earlier groups are cleared so a second scan does not append to the first.
            listMaster.Items.Clear();
            var files = new List<FileEntry>();
            // SearchOption.AllDirectories walks every subfolder, and the whole list is built
            // before the dialog opens, so a large tree is enumerated up front.
            foreach (FileInfo file in new DirectoryInfo(folder).GetFiles("*", SearchOption.AllDirectories))
                files.Add(new FileEntry(file));
            // The dialog receives the collected files, a new empty DsDuplicates and this form;
            // results is replaced with whatever GetResults returns once the dialog closes.
            using (var form = new DuplicateScanForm(files, new DsDuplicates(), 0, 0, Size, this))
            {
                form.ShowDialog(this);
                // Read inside the using block, before the dialog is disposed.
                results = form.GetResults();
            }
        }

        void BrowseButtonClick(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    folderTextBox.Text = dialog.SelectedPath;
            }
        }

        void StartButtonClick(object sender, EventArgs e)
        {
            // A path that does not exist is ignored with no message.
            if (Directory.Exists(folderTextBox.Text))
                Scan(folderTextBox.Text);
        }

        // The buttons' texts are hidden: each shows its name as a placeholder.
        void InitializeComponent()
        {
            this.folderTextBox = new TextBox();
            this.browseButton = new Button();
            this.startButton = new Button();
            this.listMaster = new ObjectListView();
            this.SuspendLayout();

            this.folderTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.folderTextBox.Location = new Point(12, 14);
            this.folderTextBox.Size = new Size(350, 20);
            this.folderTextBox.TabIndex = 0;
            this.browseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.browseButton.Location = new Point(368, 12);
            this.browseButton.Size = new Size(106, 23);
            this.browseButton.Text = "browseButton";
            this.browseButton.TabIndex = 1;
            this.browseButton.Click += new EventHandler(this.BrowseButtonClick);
            this.startButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.startButton.Location = new Point(482, 12);
            this.startButton.Size = new Size(106, 23);
            this.startButton.Text = "startButton";
            this.startButton.TabIndex = 2;
            this.startButton.Click += new EventHandler(this.StartButtonClick);
            this.listMaster.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listMaster.Location = new Point(12, 44);
            this.listMaster.Size = new Size(576, 344);
            this.listMaster.TabIndex = 3;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.listMaster);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.folderTextBox);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
