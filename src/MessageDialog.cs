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

    /// <summary>
    /// A black text label of the four dialogs, named and placed.
    /// </summary>
    internal static KryptonWrapLabel MakeLabel(string name, int x, int y, int width, int height)
    {
        var label = new KryptonWrapLabel();
        label.Location = new Point(x, y);
        label.Name = name;
        label.Size = new Size(width, height);
        label.StateCommon.TextColor = Color.Black;
        return label;
    }

    /// <summary>
    /// The frame the four dialogs share, as NewItemDialog's: a fixed tool window centred on its
    /// parent, captioned with the label's name.
    /// </summary>
    internal static void SetUpDialog(KryptonForm form, string name, Size clientSize)
    {
        form.AutoScaleDimensions = new SizeF(6F, 13F);
        form.AutoScaleMode = AutoScaleMode.Font;
        form.ClientSize = clientSize;
        form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        form.Name = name;
        form.ShowInTaskbar = false;
        form.StartPosition = FormStartPosition.CenterParent;
        form.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
        form.StateCommon.Border.Rounding = 0;
        form.StateCommon.Header.Content.ShortText.Color1 = Color.Black;
        form.Text = Setup.LabelSetup.LabelName;
    }

    void InitializeComponent()
    {
        this.okButton = MakeButton("okButton", 246, 130, this.OkButtonClick);
        this.SuspendLayout();
        this.messageLabel = MakeLabel("messageLabel", 12, 12, 340, 105);
        this.AcceptButton = this.okButton;
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.messageLabel);
        SetUpDialog(this, "MessageDialog", new System.Drawing.Size(365, 177));
        this.ResumeLayout(false);
    }

    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel messageLabel;
    private ComponentFactory.Krypton.Toolkit.KryptonButton okButton;
}
