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

    public Response ui()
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
        this.errorCountLabel = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.messageLabel = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.activateButton = MessageDialog.MakeButton("activateButton", 22, 130, this.ActivateButtonClick);
        this.buyButton = MessageDialog.MakeButton("buyButton", 134, 130, this.BuyButtonClick);
        this.cancelButton = MessageDialog.MakeButton("cancelButton", 246, 130, this.CancelButtonClick);
        this.SuspendLayout();
        this.errorCountLabel.Location = new System.Drawing.Point(12, 12);
        this.errorCountLabel.Name = "errorCountLabel";
        this.errorCountLabel.Size = new System.Drawing.Size(340, 30);
        this.errorCountLabel.StateCommon.TextColor = System.Drawing.Color.Black;
        this.messageLabel.Location = new System.Drawing.Point(12, 50);
        this.messageLabel.Name = "messageLabel";
        this.messageLabel.Size = new System.Drawing.Size(340, 70);
        this.messageLabel.StateCommon.TextColor = System.Drawing.Color.Black;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(365, 177);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.buyButton);
        this.Controls.Add(this.activateButton);
        this.Controls.Add(this.messageLabel);
        this.Controls.Add(this.errorCountLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "RenewalPromptDialog";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
        this.StateCommon.Border.Rounding = 0;
        this.StateCommon.Header.Content.ShortText.Color1 = System.Drawing.Color.Black;
        this.Text = Setup.LabelSetup.LabelName;
        this.ResumeLayout(false);
    }

    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel errorCountLabel;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel messageLabel;
    private ComponentFactory.Krypton.Toolkit.KryptonButton activateButton;
    private ComponentFactory.Krypton.Toolkit.KryptonButton buyButton;
    private ComponentFactory.Krypton.Toolkit.KryptonButton cancelButton;
}
