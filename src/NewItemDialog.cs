/*
 * Lets the user add an exclusion entry built from a category picked in a combo box and a typed
 * value. The constructor receives the list box of existing entries, and the OK handler uses it
 * only to reject a duplicate. An accepted entry is saved through SettingsAccessor and the dialog
 * closes with OK, while Cancel or Esc closes it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public sealed class NewItemDialog:KryptonForm{
public NewItemDialog(KryptonListBox itemList)
{
this.InitializeComponent();
this.itemList = itemList;
// Starts on the first of the four categories, so the combined entry text always carries a
// category.
this.kryptonComboBoxCategory.SelectedIndex = 0;
kryptonButtonOK.Text = LocalizedStrings.biz();
kryptonButtonCancel.Text = LocalizedStrings.bac();
kryptonLabelCategory.Text = LocalizedStrings.bgx();
kryptonLabelValue.Text = LocalizedStrings.bgy();
kryptonButtonCancel.Text = LocalizedStrings.bgu();
kryptonButtonOK.Text = LocalizedStrings.bgw();
this.Text = LocalizedStrings.bgt();
// The note text is built by concatenation for one culture and by a format string for every other
// culture.
if (ResourceStrings.bri(2091635058) == Setup.Mutual.MyCultureInfo())
kryptonLabelNote.Text = Setup.LabelSetup.CompanyNameNoSpace + ResourceStrings.bri(2091634957);
else
kryptonLabelNote.Text = string.Format(LocalizedStrings.bgv(),Setup.LabelSetup.CompanyNameNoSpace  );
}

void KryptonButtonOKClick(object sender, EventArgs e)
{
// The entry is compared case-insensitively with the short text of every existing item; on a match
// the warning shows and the dialog stays open, because no DialogResult is set.
string itemText = string.Format(ResourceStrings.bri(2091615304),kryptonComboBoxCategory.Text, kryptonTextBoxValue.Text);
if (this.CheckDuplicates(itemText)) {
KryptonMessageBox.Show(LocalizedStrings.bgs(), Setup.LabelSetup.LabelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
return;}
SettingsAccessor.AddExclusion(itemText);
this.DialogResult = DialogResult.OK;
}

bool CheckDuplicates(string itemText){
foreach (KryptonListItem item in itemList.Items) {
if (item.GetShortText().Equals(itemText, StringComparison.InvariantCultureIgnoreCase))
return (true);}
return (false);}

void KryptonButtonCancelClick(object sender, EventArgs e)
{   this.DialogResult = DialogResult.Cancel;}

void InitializeComponent() {
ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewItemDialog));
this.kryptonLabelCategory = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
this.kryptonComboBoxCategory = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
this.kryptonLabelValue = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
this.kryptonTextBoxValue = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
this.kryptonLabelNote = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
this.kryptonButtonCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
this.kryptonButtonOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxCategory)).BeginInit();
this.SuspendLayout();

this.kryptonLabelCategory.Location = new System.Drawing.Point(12, 25);
this.kryptonLabelCategory.Name = ResourceStrings.bri(2091634990);
this.kryptonLabelCategory.Size = new System.Drawing.Size(88, 20);
this.kryptonLabelCategory.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
this.kryptonLabelCategory.TabIndex = 0;
this.kryptonLabelCategory.Values.Text = LocalizedStrings.bgx();
this.kryptonComboBoxCategory.DropDownWidth = 340;
this.kryptonComboBoxCategory.Items.AddRange(new object[] {ResourceStrings.bri(2091624738),
ResourceStrings.bri(2091624730),
ResourceStrings.bri(2091634994),
ResourceStrings.bri(2091635162)});
this.kryptonComboBoxCategory.Location = new System.Drawing.Point(12, 51);
this.kryptonComboBoxCategory.Name = ResourceStrings.bri(2091635181);
this.kryptonComboBoxCategory.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
this.kryptonComboBoxCategory.Size = new System.Drawing.Size(340, 21);
this.kryptonComboBoxCategory.StateCommon.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
this.kryptonComboBoxCategory.TabIndex = 1;
this.kryptonComboBoxCategory.Text = ResourceStrings.bri(2091635194);
this.kryptonLabelValue.Location = new System.Drawing.Point(12, 85);
this.kryptonLabelValue.Name = ResourceStrings.bri(2091620519);
this.kryptonLabelValue.Size = new System.Drawing.Size(118, 20);
this.kryptonLabelValue.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
this.kryptonLabelValue.TabIndex = 2;
this.kryptonLabelValue.Values.Text = LocalizedStrings.bgy();
this.kryptonTextBoxValue.Location = new System.Drawing.Point(12, 111);
this.kryptonTextBoxValue.Name = ResourceStrings.bri(2091635075);
this.kryptonTextBoxValue.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
this.kryptonTextBoxValue.Size = new System.Drawing.Size(340, 20);
this.kryptonTextBoxValue.StateCommon.Content.Color1 = System.Drawing.Color.Black;
this.kryptonTextBoxValue.TabIndex = 3;
this.kryptonLabelNote.Location = new System.Drawing.Point(12, 137);
this.kryptonLabelNote.Name = ResourceStrings.bri(2091635103);
this.kryptonLabelNote.Size = new System.Drawing.Size(133, 20);
this.kryptonLabelNote.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
this.kryptonLabelNote.TabIndex = 4;
this.kryptonLabelNote.Values.Text = LocalizedStrings.bgv();
this.kryptonButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.kryptonButtonCancel.Location = new System.Drawing.Point(246, 178);
this.kryptonButtonCancel.Name = ResourceStrings.bri(2091624055);
this.kryptonButtonCancel.Size = new System.Drawing.Size(106, 35);
this.kryptonButtonCancel.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
this.kryptonButtonCancel.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
this.kryptonButtonCancel.TabIndex = 65;
this.kryptonButtonCancel.Values.Text = ResourceStrings.bri(2091635119);
this.kryptonButtonCancel.Click += new System.EventHandler(this.KryptonButtonCancelClick);
this.kryptonButtonOK.Location = new System.Drawing.Point(134, 178);
this.kryptonButtonOK.Name = ResourceStrings.bri(2091635130);
this.kryptonButtonOK.Size = new System.Drawing.Size(106, 35);
this.kryptonButtonOK.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
this.kryptonButtonOK.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
this.kryptonButtonOK.TabIndex = 66;
this.kryptonButtonOK.Values.Text = ResourceStrings.bri(2091635127);
this.kryptonButtonOK.Click += new System.EventHandler(this.KryptonButtonOKClick);
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = AutoScaleMode.Font;
this.CancelButton = this.kryptonButtonCancel;
this.ClientSize = new System.Drawing.Size(365, 222);
this.Controls.Add(this.kryptonButtonOK);
this.Controls.Add(this.kryptonButtonCancel);
this.Controls.Add(this.kryptonLabelNote);
this.Controls.Add(this.kryptonTextBoxValue);
this.Controls.Add(this.kryptonLabelValue);
this.Controls.Add(this.kryptonComboBoxCategory);
this.Controls.Add(this.kryptonLabelCategory);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
this.Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.bri(2091619128));
this.Name = ResourceStrings.bri(2091634766);
this.ShowInTaskbar = false;
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
this.StateCommon.Border.Rounding = 0;
this.StateCommon.Header.Content.ShortText.Color1 = System.Drawing.Color.Black;
this.Text = ResourceStrings.bri(2091634782);
((System.ComponentModel.ISupportInitialize)(this.kryptonComboBoxCategory)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();}

private ComponentFactory.Krypton.Toolkit.KryptonListBox itemList;
private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelCategory;
private ComponentFactory.Krypton.Toolkit.KryptonComboBox kryptonComboBoxCategory;
private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelValue;
private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBoxValue;
private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelNote;
private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonCancel;
private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonOK;
private System.ComponentModel.IContainer components = null;

protected override void Dispose(bool disposing){
if (disposing && (components != null))
components.Dispose();
base.Dispose(disposing);}
}
