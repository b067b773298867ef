/*
 * Builds the status panel, replaces the designer texts with localized strings and culture-specific
 * button fonts, and forwards mouse and click events to the owner form set through SetCleanerForm.
 * On Load the controls are scaled once by the factors of a LabelSetup built from the panel's size.
 * Every handler calls into the owner form, so SetCleanerForm has to run before the panel receives
 * input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using DeepClean;
using RegCleaner;
using Setup;

public sealed partial class MainStatusPanel : UserControl
{
    public MainStatusPanel()
    {
        // InitializeComponent must run first because the assignments below write to the controls
        // it creates, replacing the designer texts.
        InitializeComponent();

        startScanButton.Text = LocalizedStrings.bgp();
        pedestLabel.Text = LocalizedStrings.biq();
        showResultsButton.Text = LocalizedStrings.biu();
        aboutLabel.Text = LocalizedStrings.bit();
        pedestLabel.Text = LocalizedStrings.biq();
        scanDateLabel.Text = LocalizedStrings.bio();
        lastScanDateLabel.Text = LocalizedStrings.bip();
        errorCountLabel.Text = LocalizedStrings.biv();
        naslovLabel.Text = LocalizedStrings.bis();
        fixIssuesLabel.Text = LocalizedStrings.bir();
        optionLabel.Text = LocalizedStrings.bin();
        linkLabel1.Text = LocalizedStrings.ayi();
        VersionLabel.Text = LocalizedStrings.biq();

        // Culture-specific font sizes for startScanButton and showResultsButton. Any culture not
        // listed keeps the designer sizes of 11 and 13 points, and family and charset 204 are the
        // same in every case.
        switch (Mutual.MyCultureInfo())
        {
            case "pl-PL":
                startScanButton.Font = new Font(ResourceStrings.bri(2091618516), 10f, FontStyle.Bold, GraphicsUnit.Point, 204);
                break;
            case "de-DE":
            case "fr-FR":
                startScanButton.Font = new Font(ResourceStrings.bri(2091618516), 8f, FontStyle.Bold, GraphicsUnit.Point, 204);
                break;
            case "it-IT":
                startScanButton.Font = new Font(ResourceStrings.bri(2091618516), 7f, FontStyle.Bold, GraphicsUnit.Point, 204);
                showResultsButton.Font = new Font(ResourceStrings.bri(2091618516), 11f, FontStyle.Bold, GraphicsUnit.Point, 204);
                break;
            case "es-ES":
                showResultsButton.Font = new Font(ResourceStrings.bri(2091618516), 11f, FontStyle.Bold, GraphicsUnit.Point, 204);
                break;
            case "tr-TR":
                showResultsButton.Font = new Font(ResourceStrings.bri(2091618516), 11f, FontStyle.Bold, GraphicsUnit.Point, 204);
                break;
        }
    }

    #region Cleaner form

    /// <summary>
    /// Starts null, and each handler below dereferences it without a check, so input before
    /// SetCleanerForm throws a NullReferenceException.
    /// </summary>
    private OwnerRecord cleanerForm;

    private OwnerRecord GetCleanerForm()
    {
        return cleanerForm;
    }
    public void SetCleanerForm(OwnerRecord value)
    {
        cleanerForm = value;
    }

    private void MainStatusPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Pressing the mouse on the panel background hands the event to the owner form's
        // StartDrag.
        GetCleanerForm().StartDrag(e);
    }

    private void MainStatusPanel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        GetCleanerForm().HandleRegionClick(e);
    }

    private void linkLabel1_LinkClicked(object sender, EventArgs e)
    {
        // Shows the owner form's MainContextMenu at the link label.
        GetCleanerForm().MainContextMenu.Show(linkLabel1);
    }

    private void StartScanPicture_Click(object sender, EventArgs e)
    {
        GetCleanerForm().NewScan();
    }

    private void showResultsButton_Click(object sender, EventArgs e)
    {
        GetCleanerForm().ScanOrShowResults(false);
    }

    #endregion

    #region Lables

    /// <summary>
    /// ScaleControls runs once, on Load, so a label added after that keeps the position and size it
    /// was given.
    /// </summary>
    public void AddLabelControl(KryptonLabel label)
    {
        Controls.Add(label);
        label.BringToFront();
    }

    // Size 900;567
    private void MainStatusPanel_Load(object sender, EventArgs e)
    {
        ScaleControls();
    }

    /// <summary>
    /// Multiplies every control's position and size by LabelSetup's RelativeX and RelativeY,
    /// truncating toward zero. With x at 1.2, a left edge of 244 becomes 292. Controls with one of
    /// the listed names keep their geometry.
    /// </summary>
    private void ScaleControls()
    {
        var prefs = new LabelSetup(Size);

        float x = prefs.RelativeX;
        float y = prefs.RelativeY;

        foreach (Control label in Controls) {
            if (label.Name == "beautiLabel"
                || label.Name == "patientsLabel"
                || label.Name == "softLabel"
                || label.Name == "robotLabel"
                || label.Name == "godLabel"
                || label.Name == "prettyLabel"
                || label.Name == "pozeniLabel"
                || label.Name == "integriteteLabel"
                || label.Name == "pomoContextMenu"
                || label.Name == "ostaliLabel"
                || label.Name == "oprogram_programu")
                continue;

            label.Location = new Point((int) (x*label.Location.X), (int) (y*label.Location.Y));
            label.Size = new Size((int) (x*label.Size.Width), (int) (y*label.Size.Height));
        }
    }

    #endregion

    #region Obligatorne stvari

    protected override void Dispose(bool disposing)
    {
        // components is disposed only when disposing is true and it is not null, while
        // base.Dispose runs in every case.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
}
