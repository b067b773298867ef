using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Shown at the start of a scan to an unregistered user still within the trial
/// (MainStatusPanel.StartScanButton_Click): the issue count and one button per answer; continue
/// goes on to the saved results in trial mode.
/// </summary>
public sealed class TrialDialog : KryptonForm
{
    public enum Response { activate, expired, buy, cont, cancel }

    // Closing the window without a button answers cancel.
    private Response answer = Response.cancel;
    private readonly Response activateAnswer;

    public TrialDialog(int errors, bool needsRenewal)
    {
        this.InitializeComponent();
        // The caller treats activate and expired alike; a label that needs renewal answers expired.
        activateAnswer = needsRenewal ? Response.expired : Response.activate;
        errorCountLabel.Text = errors.ToString();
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
    void ContinueButtonClick(object sender, EventArgs e) { Answer(Response.cont); }
    void CancelButtonClick(object sender, EventArgs e) { Answer(Response.cancel); }

    void InitializeComponent()
    {
        this.activateButton = MessageDialog.MakeButton("activateButton", 12, 70, this.ActivateButtonClick);
        this.buyButton = MessageDialog.MakeButton("buyButton", 124, 70, this.BuyButtonClick);
        this.continueButton = MessageDialog.MakeButton("continueButton", 236, 70, this.ContinueButtonClick);
        this.cancelButton = MessageDialog.MakeButton("cancelButton", 348, 70, this.CancelButtonClick);
        this.SuspendLayout();
        this.errorCountLabel = MessageDialog.MakeLabel("errorCountLabel", 12, 12, 442, 40);
        this.CancelButton = this.cancelButton;
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.continueButton);
        this.Controls.Add(this.buyButton);
        this.Controls.Add(this.activateButton);
        this.Controls.Add(this.errorCountLabel);
        MessageDialog.SetUpDialog(this, "TrialDialog", new System.Drawing.Size(466, 117));
        this.ResumeLayout(false);
    }

    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel errorCountLabel;
    private ComponentFactory.Krypton.Toolkit.KryptonButton activateButton;
    private ComponentFactory.Krypton.Toolkit.KryptonButton buyButton;
    private ComponentFactory.Krypton.Toolkit.KryptonButton continueButton;
    private ComponentFactory.Krypton.Toolkit.KryptonButton cancelButton;
}
