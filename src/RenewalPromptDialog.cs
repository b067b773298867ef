using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Shown at the start of a scan to an unregistered user whose 50-fix trial allowance is used
/// (MainStatusPanel.StartScanButton_Click): the issue count, the caller's text, and one button per
/// answer.
/// </summary>
public sealed class RenewalPromptDialog : KryptonForm
{
    public enum Response { activate, expired, buy, cancel }

    // Closing the window without a button answers cancel.
    private Response answer = Response.cancel;
    private readonly Response activateAnswer;

    public RenewalPromptDialog(int errors, string text, bool needsRenewal)
    {
        this.InitializeComponent();
        // The caller treats activate and expired alike; a label that needs renewal answers expired.
        activateAnswer = needsRenewal ? Response.expired : Response.activate;
        errorCountLabel.Text = errors.ToString();
        messageLabel.Text = text;
        cancelButton.Text = LocalizedStrings.bgu();
    }

    public Response GetResponse()
    {
        return answer;
    }

    void Answer(Response response)
    {
        answer = response;
        this.DialogResult = response == Response.cancel ? DialogResult.Cancel : DialogResult.OK;
    }

    void ActivateButtonClick(object sender, EventArgs e) { Answer(activateAnswer); }
    void BuyButtonClick(object sender, EventArgs e) { Answer(Response.buy); }
    void CancelButtonClick(object sender, EventArgs e) { Answer(Response.cancel); }

    void InitializeComponent()
    {
        this.activateButton = MessageDialog.MakeButton("activateButton", 22, 130, this.ActivateButtonClick);
        this.buyButton = MessageDialog.MakeButton("buyButton", 134, 130, this.BuyButtonClick);
        this.cancelButton = MessageDialog.MakeButton("cancelButton", 246, 130, this.CancelButtonClick);
        this.SuspendLayout();
        this.errorCountLabel = MessageDialog.MakeLabel("errorCountLabel", 12, 12, 340, 30);
        this.messageLabel = MessageDialog.MakeLabel("messageLabel", 12, 50, 340, 70);
        this.CancelButton = this.cancelButton;
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.buyButton);
        this.Controls.Add(this.activateButton);
        this.Controls.Add(this.messageLabel);
        this.Controls.Add(this.errorCountLabel);
        MessageDialog.SetUpDialog(this, "RenewalPromptDialog", new System.Drawing.Size(365, 177));
        this.ResumeLayout(false);
    }

    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel errorCountLabel;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel messageLabel;
    private ComponentFactory.Krypton.Toolkit.KryptonButton activateButton;
    private ComponentFactory.Krypton.Toolkit.KryptonButton buyButton;
    private ComponentFactory.Krypton.Toolkit.KryptonButton cancelButton;
}
