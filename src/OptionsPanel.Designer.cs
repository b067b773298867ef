using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// The designer part of OptionsPanel: the eleven category labels, each over its panel of option
/// boxes, in three columns that fill the 650 x 517 the main window gives the panel; the info and
/// menu buttons above them, the category menu, and the exclusion list with its add button.
/// </summary>
public sealed partial class OptionsPanel
{
	private KryptonWrapLabel categoryLabel1;
	private KryptonWrapLabel categoryLabel2;
	private KryptonWrapLabel categoryLabel3;
	private KryptonWrapLabel categoryLabel4;
	private KryptonWrapLabel categoryLabel5;
	private KryptonWrapLabel categoryLabel6;
	private KryptonWrapLabel categoryLabel7;
	private KryptonWrapLabel categoryLabel8;
	private KryptonWrapLabel categoryLabel9;
	private KryptonWrapLabel categoryLabel10;
	private KryptonWrapLabel categoryLabel11;
	private KryptonPanel categoryPanel1;
	private KryptonPanel categoryPanel2;
	private KryptonPanel categoryPanel3;
	private KryptonPanel categoryPanel4;
	private KryptonPanel categoryPanel5;
	private KryptonPanel categoryPanel6;
	private KryptonPanel categoryPanel7;
	private KryptonPanel categoryPanel8;
	private KryptonPanel categoryPanel9;
	private KryptonPanel categoryPanel10;
	private KryptonPanel categoryPanel11;
	private KryptonCheckBox category1CheckBox1;
	private KryptonCheckBox category1CheckBox2;
	private KryptonCheckBox category1CheckBox3;
	private KryptonCheckBox category1CheckBox4;
	private KryptonCheckBox category1CheckBox5;
	private KryptonCheckBox category1CheckBox6;
	private KryptonCheckBox category1CheckBox7;
	private KryptonCheckBox category1CheckBox8;
	private KryptonCheckBox category2CheckBox1;
	private KryptonCheckBox category2CheckBox2;
	private KryptonCheckBox category2CheckBox3;
	private KryptonCheckBox category2CheckBox4;
	private KryptonCheckBox category2CheckBox5;
	private KryptonCheckBox category3CheckBox1;
	private KryptonCheckBox category3CheckBox2;
	private KryptonCheckBox category3CheckBox3;
	private KryptonCheckBox category3CheckBox4;
	private KryptonCheckBox category3CheckBox5;
	private KryptonCheckBox category3CheckBox6;
	private KryptonCheckBox category3CheckBox7;
	private KryptonCheckBox category3CheckBox8;
	private KryptonCheckBox category3CheckBox9;
	private KryptonCheckBox category3CheckBox10;
	private KryptonCheckBox category3CheckBox11;
	private KryptonCheckBox category4CheckBox1;
	private KryptonCheckBox category4CheckBox2;
	private KryptonCheckBox category4CheckBox3;
	private KryptonCheckBox category4CheckBox4;
	private KryptonCheckBox category5CheckBox1;
	private KryptonCheckBox category5CheckBox2;
	private KryptonCheckBox category5CheckBox3;
	private KryptonCheckBox category5CheckBox4;
	private KryptonCheckBox category5CheckBox5;
	private KryptonCheckBox category5CheckBox6;
	private KryptonCheckBox category5CheckBox7;
	private KryptonCheckBox category5CheckBox8;
	private KryptonCheckBox category5CheckBox9;
	private KryptonCheckBox category6CheckBox1;
	private KryptonCheckBox category6CheckBox2;
	private KryptonCheckBox category6CheckBox3;
	private KryptonCheckBox category6CheckBox4;
	private KryptonCheckBox category6CheckBox5;
	private KryptonCheckBox category6CheckBox6;
	private KryptonCheckBox category6CheckBox7;
	private KryptonCheckBox category6CheckBox8;
	private KryptonCheckBox category6CheckBox9;
	private KryptonCheckBox category7CheckBox1;
	private KryptonCheckBox category7CheckBox2;
	private KryptonCheckBox category7CheckBox3;
	private KryptonCheckBox category7CheckBox4;
	private KryptonCheckBox category7CheckBox5;
	private KryptonButton infoButton1;
	private KryptonButton infoButton2;
	private KryptonButton infoButton3;
	private KryptonButton infoButton4;
	private KryptonButton menuButton;
	private KryptonContextMenu categoryMenu;
	private KryptonListBox exclusionListBox;
	private KryptonButton addExclusionButton;
	private MessageDialog messageDialog;
	private KryptonPanel selectedPanel;
	private System.ComponentModel.IContainer components = null;

	public OptionsPanel()
	{
		this.InitializeComponent();
		this.LoadExclusionList();
	}

	/// <summary>
	/// The main window that hosts this panel; null while the panel is not on an OwnerRecord.
	/// </summary>
	private OwnerRecord GetMainForm()
	{
		return this.FindForm() as OwnerRecord;
	}

	private void OnOptionCheckedChanged(object sender, EventArgs e)
	{
		KryptonCheckBox checkBox = (KryptonCheckBox)sender;
		if (checkBox.Checked)
		{
			ShowAsChecked(checkBox);
		}
		else
		{
			ShowAsUnchecked(checkBox);
		}
	}

	private void OnInfoButtonClick(object sender, EventArgs e)
	{
		ShowInfo(sender, null);
	}

	private void SelectRecommended8()
	{
		// As in category 7 every option here is recommended, and this category has no option
		// boxes, so there is nothing to check.
	}

	private void SelectRecommended9()
	{
		// As in category 7 every option here is recommended, and this category has no option
		// boxes, so there is nothing to check.
	}

	private void SelectRecommended10()
	{
		// As in category 7 every option here is recommended, and this category has no option
		// boxes, so there is nothing to check.
	}

	private void SelectRecommended11()
	{
		// As in category 7 every option here is recommended, and this category has no option
		// boxes, so there is nothing to check.
	}

	/// <summary>
	/// Fills the list with the saved exclusion entries, one item per entry; the suffix that ends
	/// each entry is the separator.
	/// </summary>
	private void LoadExclusionList()
	{
		this.exclusionListBox.Items.Clear();
		string[] entries = SettingsAccessor.GetExclusionList().Split(new string[] { SettingsAccessor.GetExclusionSuffix() }, StringSplitOptions.RemoveEmptyEntries);
		foreach (string entry in entries)
		{
			this.exclusionListBox.Items.Add(new KryptonListItem(entry));
		}
	}

	private void OnAddExclusionClick(object sender, EventArgs e)
	{
		NewItemDialog dialog = new NewItemDialog(this.exclusionListBox);
		if (dialog.ShowDialog(this) == DialogResult.OK)
		{
			this.LoadExclusionList();
		}
		dialog.Dispose();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.categoryLabel1 = new KryptonWrapLabel();
		this.categoryPanel1 = new KryptonPanel();
		this.categoryLabel2 = new KryptonWrapLabel();
		this.categoryPanel2 = new KryptonPanel();
		this.categoryLabel3 = new KryptonWrapLabel();
		this.categoryPanel3 = new KryptonPanel();
		this.categoryLabel4 = new KryptonWrapLabel();
		this.categoryPanel4 = new KryptonPanel();
		this.categoryLabel5 = new KryptonWrapLabel();
		this.categoryPanel5 = new KryptonPanel();
		this.categoryLabel6 = new KryptonWrapLabel();
		this.categoryPanel6 = new KryptonPanel();
		this.categoryLabel7 = new KryptonWrapLabel();
		this.categoryPanel7 = new KryptonPanel();
		this.categoryLabel8 = new KryptonWrapLabel();
		this.categoryPanel8 = new KryptonPanel();
		this.categoryLabel9 = new KryptonWrapLabel();
		this.categoryPanel9 = new KryptonPanel();
		this.categoryLabel10 = new KryptonWrapLabel();
		this.categoryPanel10 = new KryptonPanel();
		this.categoryLabel11 = new KryptonWrapLabel();
		this.categoryPanel11 = new KryptonPanel();
		this.category1CheckBox1 = new KryptonCheckBox();
		this.category1CheckBox2 = new KryptonCheckBox();
		this.category1CheckBox3 = new KryptonCheckBox();
		this.category1CheckBox4 = new KryptonCheckBox();
		this.category1CheckBox5 = new KryptonCheckBox();
		this.category1CheckBox6 = new KryptonCheckBox();
		this.category1CheckBox7 = new KryptonCheckBox();
		this.category1CheckBox8 = new KryptonCheckBox();
		this.category2CheckBox1 = new KryptonCheckBox();
		this.category2CheckBox2 = new KryptonCheckBox();
		this.category2CheckBox3 = new KryptonCheckBox();
		this.category2CheckBox4 = new KryptonCheckBox();
		this.category2CheckBox5 = new KryptonCheckBox();
		this.category3CheckBox1 = new KryptonCheckBox();
		this.category3CheckBox2 = new KryptonCheckBox();
		this.category3CheckBox3 = new KryptonCheckBox();
		this.category3CheckBox4 = new KryptonCheckBox();
		this.category3CheckBox5 = new KryptonCheckBox();
		this.category3CheckBox6 = new KryptonCheckBox();
		this.category3CheckBox7 = new KryptonCheckBox();
		this.category3CheckBox8 = new KryptonCheckBox();
		this.category3CheckBox9 = new KryptonCheckBox();
		this.category3CheckBox10 = new KryptonCheckBox();
		this.category3CheckBox11 = new KryptonCheckBox();
		this.category4CheckBox1 = new KryptonCheckBox();
		this.category4CheckBox2 = new KryptonCheckBox();
		this.category4CheckBox3 = new KryptonCheckBox();
		this.category4CheckBox4 = new KryptonCheckBox();
		this.category5CheckBox1 = new KryptonCheckBox();
		this.category5CheckBox2 = new KryptonCheckBox();
		this.category5CheckBox3 = new KryptonCheckBox();
		this.category5CheckBox4 = new KryptonCheckBox();
		this.category5CheckBox5 = new KryptonCheckBox();
		this.category5CheckBox6 = new KryptonCheckBox();
		this.category5CheckBox7 = new KryptonCheckBox();
		this.category5CheckBox8 = new KryptonCheckBox();
		this.category5CheckBox9 = new KryptonCheckBox();
		this.category6CheckBox1 = new KryptonCheckBox();
		this.category6CheckBox2 = new KryptonCheckBox();
		this.category6CheckBox3 = new KryptonCheckBox();
		this.category6CheckBox4 = new KryptonCheckBox();
		this.category6CheckBox5 = new KryptonCheckBox();
		this.category6CheckBox6 = new KryptonCheckBox();
		this.category6CheckBox7 = new KryptonCheckBox();
		this.category6CheckBox8 = new KryptonCheckBox();
		this.category6CheckBox9 = new KryptonCheckBox();
		this.category7CheckBox1 = new KryptonCheckBox();
		this.category7CheckBox2 = new KryptonCheckBox();
		this.category7CheckBox3 = new KryptonCheckBox();
		this.category7CheckBox4 = new KryptonCheckBox();
		this.category7CheckBox5 = new KryptonCheckBox();
		this.categoryMenu = new KryptonContextMenu();
		this.exclusionListBox = new KryptonListBox();
		this.SuspendLayout();
		// 
		// categoryLabel1, categoryPanel1
		// 
		this.SetUpCategory(this.categoryLabel1, ResourceStrings.bri(2091618057), this.categoryPanel1, 4, 32, this.category1CheckBox1, this.category1CheckBox2, this.category1CheckBox3, this.category1CheckBox4, this.category1CheckBox5, this.category1CheckBox6, this.category1CheckBox7, this.category1CheckBox8);
		// 
		// categoryLabel2, categoryPanel2
		// 
		this.SetUpCategory(this.categoryLabel2, ResourceStrings.bri(2091618064), this.categoryPanel2, 4, 198, this.category2CheckBox1, this.category2CheckBox2, this.category2CheckBox3, this.category2CheckBox4, this.category2CheckBox5);
		// 
		// categoryLabel3, categoryPanel3
		// 
		this.SetUpCategory(this.categoryLabel3, ResourceStrings.bri(2091618104), this.categoryPanel3, 218, 32, this.category3CheckBox1, this.category3CheckBox2, this.category3CheckBox3, this.category3CheckBox4, this.category3CheckBox5, this.category3CheckBox6, this.category3CheckBox7, this.category3CheckBox8, this.category3CheckBox9, this.category3CheckBox10, this.category3CheckBox11);
		// 
		// categoryLabel4, categoryPanel4
		// 
		this.SetUpCategory(this.categoryLabel4, ResourceStrings.bri(2091618249), this.categoryPanel4, 4, 310, this.category4CheckBox1, this.category4CheckBox2, this.category4CheckBox3, this.category4CheckBox4);
		// 
		// categoryLabel5, categoryPanel5
		// 
		this.SetUpCategory(this.categoryLabel5, ResourceStrings.bri(2091618264), this.categoryPanel5, 218, 252, this.category5CheckBox1, this.category5CheckBox2, this.category5CheckBox3, this.category5CheckBox4, this.category5CheckBox5, this.category5CheckBox6, this.category5CheckBox7, this.category5CheckBox8, this.category5CheckBox9);
		// 
		// categoryLabel6, categoryPanel6
		// 
		this.SetUpCategory(this.categoryLabel6, ResourceStrings.bri(2091618280), this.categoryPanel6, 432, 32, this.category6CheckBox1, this.category6CheckBox2, this.category6CheckBox3, this.category6CheckBox4, this.category6CheckBox5, this.category6CheckBox6, this.category6CheckBox7, this.category6CheckBox8, this.category6CheckBox9);
		// 
		// categoryLabel7, categoryPanel7
		// 
		this.SetUpCategory(this.categoryLabel7, ResourceStrings.bri(2091618303), this.categoryPanel7, 4, 404, this.category7CheckBox1, this.category7CheckBox2, this.category7CheckBox3, this.category7CheckBox4, this.category7CheckBox5);
		// 
		// categoryLabel8, categoryPanel8
		// 
		this.SetUpCategory(this.categoryLabel8, ResourceStrings.bri(2091618178), this.categoryPanel8, 218, 436);
		// 
		// categoryLabel9, categoryPanel9
		// 
		this.SetUpCategory(this.categoryLabel9, ResourceStrings.bri(2091618197), this.categoryPanel9, 218, 458);
		// 
		// categoryLabel10, categoryPanel10
		// 
		this.SetUpCategory(this.categoryLabel10, ResourceStrings.bri(2091618214), this.categoryPanel10, 432, 216);
		// 
		// categoryLabel11, categoryPanel11
		// 
		this.SetUpCategory(this.categoryLabel11, ResourceStrings.bri(2091617864), this.categoryPanel11, 432, 238);
		// 
		// infoButton1-4, menuButton
		// 
		this.infoButton1 = MessageDialog.MakeButton("infoButton1", 4, 4, this.OnInfoButtonClick);
		this.infoButton1.Size = new Size(28, 24);
		this.infoButton2 = MessageDialog.MakeButton("infoButton2", 36, 4, this.OnInfoButtonClick);
		this.infoButton2.Size = new Size(28, 24);
		this.infoButton3 = MessageDialog.MakeButton("infoButton3", 68, 4, this.OnInfoButtonClick);
		this.infoButton3.Size = new Size(28, 24);
		this.infoButton4 = MessageDialog.MakeButton("infoButton4", 100, 4, this.OnInfoButtonClick);
		this.infoButton4.Size = new Size(28, 24);
		this.menuButton = MessageDialog.MakeButton("menuButton", 616, 4, this.OnMenuButtonClick);
		this.menuButton.Size = new Size(28, 24);
		// 
		// categoryMenu
		// 
		this.categoryMenu.Items.Add(new KryptonContextMenuItem("OnSelectAllClick", this.OnSelectAllClick));
		this.categoryMenu.Items.Add(new KryptonContextMenuItem("OnSelectNoneClick", this.OnSelectNoneClick));
		this.categoryMenu.Items.Add(new KryptonContextMenuItem("OnSelectRecommendedClick", this.OnSelectRecommendedClick));
		this.components.Add(this.categoryMenu);
		// 
		// exclusionListBox, addExclusionButton
		// 
		this.exclusionListBox.IntegralHeight = false;
		this.exclusionListBox.Location = new Point(432, 264);
		this.exclusionListBox.Name = "exclusionListBox";
		this.exclusionListBox.Size = new Size(212, 200);
		this.addExclusionButton = MessageDialog.MakeButton("addExclusionButton", 432, 470, this.OnAddExclusionClick);
		this.addExclusionButton.Size = new Size(106, 28);
		// 
		// OptionsPanel
		// 
		this.AutoScaleMode = AutoScaleMode.None;
		this.AutoScroll = true;
		this.BackColor = Color.Transparent;
		this.Controls.Add(this.categoryLabel1);
		this.Controls.Add(this.categoryPanel1);
		this.Controls.Add(this.categoryLabel2);
		this.Controls.Add(this.categoryPanel2);
		this.Controls.Add(this.categoryLabel3);
		this.Controls.Add(this.categoryPanel3);
		this.Controls.Add(this.categoryLabel4);
		this.Controls.Add(this.categoryPanel4);
		this.Controls.Add(this.categoryLabel5);
		this.Controls.Add(this.categoryPanel5);
		this.Controls.Add(this.categoryLabel6);
		this.Controls.Add(this.categoryPanel6);
		this.Controls.Add(this.categoryLabel7);
		this.Controls.Add(this.categoryPanel7);
		this.Controls.Add(this.categoryLabel8);
		this.Controls.Add(this.categoryPanel8);
		this.Controls.Add(this.categoryLabel9);
		this.Controls.Add(this.categoryPanel9);
		this.Controls.Add(this.categoryLabel10);
		this.Controls.Add(this.categoryPanel10);
		this.Controls.Add(this.categoryLabel11);
		this.Controls.Add(this.categoryPanel11);
		this.Controls.Add(this.infoButton1);
		this.Controls.Add(this.infoButton2);
		this.Controls.Add(this.infoButton3);
		this.Controls.Add(this.infoButton4);
		this.Controls.Add(this.menuButton);
		this.Controls.Add(this.exclusionListBox);
		this.Controls.Add(this.addExclusionButton);
		this.DoubleBuffered = true;
		this.Name = "OptionsPanel";
		this.Size = new Size(650, 517);
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Places a category label at (x, y) and its panel below it, with the boxes one per 18 px row
	/// as direct children of the panel; the label shows its name.
	/// </summary>
	private void SetUpCategory(KryptonWrapLabel label, string labelName, KryptonPanel panel, int x, int y, params KryptonCheckBox[] boxes)
	{
		label.AutoSize = false;
		label.Font = new Font(ResourceStrings.bri(2091618516), 9.25f, FontStyle.Bold);
		label.ImageAlign = ContentAlignment.MiddleRight;
		label.Location = new Point(x, y);
		label.Name = labelName;
		label.Size = new Size(212, 20);
		label.StateCommon.TextColor = Color.Black;
		label.Text = labelName;
		label.TextAlign = ContentAlignment.MiddleLeft;
		label.MouseEnter += new EventHandler(this.OnCategoryLabelMouseEnter);
		label.MouseLeave += new EventHandler(this.OnCategoryLabelMouseLeave);
		label.MouseDown += new MouseEventHandler(this.OnCategoryLabelMouseDown);
		panel.BackColor = Color.Transparent;
		panel.Location = new Point(x, y + 20);
		panel.Size = new Size(212, boxes.Length * 18 + 2);
		for (int i = 0; i < boxes.Length; i++)
		{
			boxes[i].Location = new Point(8, i * 18);
			boxes[i].Size = new Size(202, 18);
			boxes[i].TabIndex = i;
			boxes[i].CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
			panel.Controls.Add(boxes[i]);
		}
	}
}
