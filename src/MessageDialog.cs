using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Shows a message with an OK button (OptionsPanel.ShowInfo).
/// </summary>
public sealed class MessageDialog : KryptonForm
{
    // The owner and the flag are taken as the caller passes them; the dialog needs neither.
    public MessageDialog(string message, OwnerRecord owner, bool flag)
    {
        this.InitializeComponent();
        messageLabel.Text = message;
        okButton.Text = LocalizedStrings.bgw();
    }

    void OkButtonClick(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// One button of the four dialogs: named, placed, styled as NewItemDialog's buttons, with its
    /// click handler. Its text is hidden, so it shows its name as a placeholder until a caller
    /// sets a LocalizedStrings text.
    /// </summary>
    internal static KryptonButton MakeButton(string name, int x, int y, EventHandler click)
    {
        var button = new KryptonButton();
        button.Location = new Point(x, y);
        button.Name = name;
        button.Size = new Size(106, 35);
        button.StateCommon.Back.ImageStyle = PaletteImageStyle.TileFlipXY;
        button.StateCommon.Content.ShortText.Color1 = Color.Black;
        button.Text = name;
        button.Click += click;
        return button;
    }

    void InitializeComponent()
    {
        this.messageLabel = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.okButton = MakeButton("okButton", 246, 130, this.OkButtonClick);
        this.SuspendLayout();
        this.messageLabel.Location = new System.Drawing.Point(12, 12);
        this.messageLabel.Name = "messageLabel";
        this.messageLabel.Size = new System.Drawing.Size(340, 105);
        this.messageLabel.StateCommon.TextColor = System.Drawing.Color.Black;
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(365, 177);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.messageLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "MessageDialog";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
        this.StateCommon.Border.Rounding = 0;
        this.StateCommon.Header.Content.ShortText.Color1 = System.Drawing.Color.Black;
        this.Text = Setup.LabelSetup.LabelName;
        this.ResumeLayout(false);
    }

    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel messageLabel;
    private ComponentFactory.Krypton.Toolkit.KryptonButton okButton;
}
