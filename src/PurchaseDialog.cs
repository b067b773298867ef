using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Takes a licence key and asks the back office about it (MainStatusPanel.StartScanButton_Click).
/// Only the server's "0" to both the check and the activation registers the program; any other
/// answer is shown as a refusal and the program stays unregistered.
/// </summary>
public sealed class PurchaseDialog : KryptonForm
{
    private OwnerRecord owner;

    // needsRenewal is taken as the caller passes it; the key entry is the same either way.
    public PurchaseDialog(bool needsRenewal)
    {
        this.InitializeComponent();
    }

    public void SetOwner(OwnerRecord owner)
    {
        this.owner = owner;
    }

    void ActivateButtonClick(object sender, EventArgs e)
    {
        string key = keyTextBox.Text;
        var backOffice = new Setup.BackOffice();
        if (backOffice.CheckKey(key, true) && backOffice.EnableKey(key, false))
        {
            SettingsAccessor.SetRegged(true);
            this.DialogResult = DialogResult.OK;
            return;
        }
        // Refused: no text of the program says so, so the error icon alone shows it. The dialog
        // stays open for another key.
        refusalLabel.Visible = true;
    }

    void InitializeComponent()
    {
        this.keyTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
        this.refusalLabel = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.activateButton = MessageDialog.MakeButton("activateButton", 246, 50, this.ActivateButtonClick);
        this.SuspendLayout();
        this.keyTextBox.Location = new System.Drawing.Point(12, 20);
        this.keyTextBox.Name = "keyTextBox";
        this.keyTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
        this.keyTextBox.Size = new System.Drawing.Size(340, 20);
        this.keyTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Black;
        this.refusalLabel.Image = System.Drawing.SystemIcons.Error.ToBitmap();
        this.refusalLabel.Location = new System.Drawing.Point(12, 50);
        this.refusalLabel.Name = "refusalLabel";
        this.refusalLabel.Size = new System.Drawing.Size(35, 35);
        this.refusalLabel.Visible = false;
        this.AcceptButton = this.activateButton;
        this.Controls.Add(this.activateButton);
        this.Controls.Add(this.refusalLabel);
        this.Controls.Add(this.keyTextBox);
        MessageDialog.SetUpDialog(this, "PurchaseDialog", new System.Drawing.Size(365, 97));
        this.ResumeLayout(false);
    }

    private ComponentFactory.Krypton.Toolkit.KryptonTextBox keyTextBox;
    private ComponentFactory.Krypton.Toolkit.KryptonButton activateButton;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel refusalLabel;
}
