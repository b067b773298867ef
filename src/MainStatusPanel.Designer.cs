using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public sealed partial class MainStatusPanel
{
    private KryptonLabel aboutLabel;
    private KryptonWrapLabel pedestLabel;
    private KryptonLabel scanDateLabel;
    private KryptonWrapLabel lastScanDateLabel;
    private KryptonWrapLabel errorCountLabel;
    private KryptonWrapLabel naslovLabel;
    private PictureBox lastScanIconPicture;
    private KryptonWrapLabel fixIssuesLabel;
    private KryptonWrapLabel optionLabel;
    private PictureBox lastScanPic;
    private KryptonLinkLabel linkLabel1;
    public KryptonLabel VersionLabel;
    public PictureBox StartScanPicture;
    private PictureBox statusIconPicture;
    private CancelLink startScanButton;
    private ReminderButton showResultsButton;
    private PictureBox badLogoIconPicture;
    private PictureBox errorCountIconPicture;
    private PictureBox linkIconPicture;
    public Label TitleLabel;
    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
        this.aboutLabel = new KryptonLabel();
        this.pedestLabel = new KryptonWrapLabel();
        this.scanDateLabel = new KryptonLabel();
        this.lastScanDateLabel = new KryptonWrapLabel();
        this.errorCountLabel = new KryptonWrapLabel();
        this.naslovLabel = new KryptonWrapLabel();
        this.fixIssuesLabel = new KryptonWrapLabel();
        this.optionLabel = new KryptonWrapLabel();
        this.linkLabel1 = new KryptonLinkLabel();
        this.VersionLabel = new KryptonLabel();
        this.statusIconPicture = new PictureBox();
        this.StartScanPicture = new PictureBox();
        this.lastScanPic = new PictureBox();
        this.lastScanIconPicture = new PictureBox();
        this.badLogoIconPicture = new PictureBox();
        this.errorCountIconPicture = new PictureBox();
        this.linkIconPicture = new PictureBox();
        this.TitleLabel = new Label();
        this.showResultsButton = new ReminderButton();
        this.startScanButton = new CancelLink();
        ((System.ComponentModel.ISupportInitialize)(this.statusIconPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.StartScanPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lastScanPic)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lastScanIconPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.badLogoIconPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorCountIconPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.linkIconPicture)).BeginInit();
        this.SuspendLayout();
        // 
        // aboutLabel
        // 
        this.aboutLabel.Location = new Point(244, 87);
        this.aboutLabel.Name = ResourceStrings.bri(2091615034);
        this.aboutLabel.Size = new Size(122, 32);
        this.aboutLabel.StateCommon.ShortText.Color1 = Color.Black;
        this.aboutLabel.StateCommon.ShortText.Font = new Font(ResourceStrings.bri(2091618516), 15f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.aboutLabel.TabIndex = 0;
        this.aboutLabel.Values.Text = LocalizedStrings.bit();
        // 
        // pedestLabel
        // 
        this.pedestLabel.AutoSize = false;
        this.pedestLabel.Font = new Font(ResourceStrings.bri(2091618516), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.pedestLabel.ForeColor = Color.Black;
        this.pedestLabel.Location = new Point(283, 298);
        this.pedestLabel.Name = ResourceStrings.bri(2091637348);
        this.pedestLabel.Size = new Size(100, 50);
        this.pedestLabel.StateCommon.Font = new Font(ResourceStrings.bri(2091618516), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.pedestLabel.StateCommon.TextColor = Color.Black;
        this.pedestLabel.Text = ResourceStrings.bri(2091637367);
        this.pedestLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // scanDateLabel
        // 
        this.scanDateLabel.Location = new Point(390, 311);
        this.scanDateLabel.Name = ResourceStrings.bri(2091637254);
        this.scanDateLabel.Size = new Size(76, 24);
        this.scanDateLabel.StateCommon.ShortText.Color1 = Color.Black;
        this.scanDateLabel.StateCommon.ShortText.Font = new Font(ResourceStrings.bri(2091618516), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.scanDateLabel.TabIndex = 2;
        this.scanDateLabel.Values.Text = LocalizedStrings.bio();
        // 
        // lastScanDateLabel
        // 
        this.lastScanDateLabel.AutoSize = false;
        this.lastScanDateLabel.Font = new Font(ResourceStrings.bri(2091618516), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.lastScanDateLabel.ForeColor = Color.Black;
        this.lastScanDateLabel.Location = new Point(281, 248);
        this.lastScanDateLabel.Name = ResourceStrings.bri(2091637290);
        this.lastScanDateLabel.Size = new Size(125, 50);
        this.lastScanDateLabel.StateCommon.Font = new Font(ResourceStrings.bri(2091618516), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.lastScanDateLabel.StateCommon.TextColor = Color.Black;
        this.lastScanDateLabel.Text = ResourceStrings.bri(2091637310);
        this.lastScanDateLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // errorCountLabel
        // 
        this.errorCountLabel.AutoSize = false;
        this.errorCountLabel.Font = new Font(ResourceStrings.bri(2091618516), 13f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.errorCountLabel.ForeColor = Color.Red;
        this.errorCountLabel.Location = new Point(406, 248);
        this.errorCountLabel.Name = ResourceStrings.bri(2091637445);
        this.errorCountLabel.Size = new Size(130, 50);
        this.errorCountLabel.StateCommon.Font = new Font(ResourceStrings.bri(2091618516), 13f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.errorCountLabel.StateCommon.TextColor = Color.Red;
        this.errorCountLabel.Text = ResourceStrings.bri(2091617568);
        this.errorCountLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // naslovLabel
        // 
        this.naslovLabel.AutoSize = false;
        this.naslovLabel.Font = new Font(ResourceStrings.bri(2091618516), 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.naslovLabel.ForeColor = Color.Black;
        this.naslovLabel.Location = new Point(266, 140);
        this.naslovLabel.Name = ResourceStrings.bri(2091621239);
        this.naslovLabel.Size = new Size(514, 30);
        this.naslovLabel.StateCommon.Font = new Font(ResourceStrings.bri(2091618516), 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.naslovLabel.StateCommon.TextColor = Color.Black;
        this.naslovLabel.Text = ResourceStrings.bri(2091637485);
        this.naslovLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // fixIssuesLabel
        // 
        this.fixIssuesLabel.AutoSize = false;
        this.fixIssuesLabel.Font = new Font(ResourceStrings.bri(2091618516), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.fixIssuesLabel.ForeColor = Color.Black;
        this.fixIssuesLabel.Location = new Point(554, 248);
        this.fixIssuesLabel.Name = ResourceStrings.bri(2091637387);
        this.fixIssuesLabel.Size = new Size(165, 50);
        this.fixIssuesLabel.StateCommon.Font = new Font(ResourceStrings.bri(2091618516), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.fixIssuesLabel.StateCommon.TextColor = Color.Black;
        this.fixIssuesLabel.Text = ResourceStrings.bri(2091637407);
        this.fixIssuesLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // optionLabel
        // 
        this.optionLabel.AutoSize = false;
        this.optionLabel.Font = new Font(ResourceStrings.bri(2091618516), 9.25f, FontStyle.Bold);
        this.optionLabel.ForeColor = Color.Black;
        this.optionLabel.Location = new Point(264, 378);
        this.optionLabel.Name = ResourceStrings.bri(2091637034);
        this.optionLabel.Size = new Size(310, 59);
        this.optionLabel.StateCommon.Font = new Font(ResourceStrings.bri(2091618516), 9.25f, FontStyle.Bold);
        this.optionLabel.StateCommon.TextColor = Color.Black;
        this.optionLabel.Text = ResourceStrings.bri(2091637433);
        this.optionLabel.TextAlign = ContentAlignment.TopCenter;
        // 
        // linkLabel1
        // 
        this.linkLabel1.Location = new Point(830, 536);
        this.linkLabel1.Name = ResourceStrings.bri(2091620967);
        this.linkLabel1.OverrideFocus.DrawFocus = InheritBool.False;
        this.linkLabel1.OverrideNotVisited.ShortText.Color1 = Color.White;
        this.linkLabel1.OverridePressed.ShortText.Color1 = Color.White;
        this.linkLabel1.OverrideVisited.ShortText.Color1 = Color.White;
        this.linkLabel1.Size = new Size(36, 20);
        this.linkLabel1.StateCommon.DrawFocus = InheritBool.False;
        this.linkLabel1.StateCommon.ShortText.Color1 = Color.White;
        this.linkLabel1.StateCommon.ShortText.Color2 = Color.White;
        this.linkLabel1.TabIndex = 106;
        this.linkLabel1.Values.Text = LocalizedStrings.ayi();
        this.linkLabel1.LinkClicked += new EventHandler(this.linkLabel1_LinkClicked);
        // 
        // VersionLabel
        // 
        this.VersionLabel.Location = new Point(278, 536);
        this.VersionLabel.Name = ResourceStrings.bri(2091620920);
        this.VersionLabel.Size = new Size(67, 21);
        this.VersionLabel.StateCommon.ShortText.Color1 = Color.White;
        this.VersionLabel.StateCommon.ShortText.Font = new Font(ResourceStrings.bri(2091618516), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.VersionLabel.TabIndex = 107;
        this.VersionLabel.Values.Text = LocalizedStrings.biq();
        // 
        // statusIconPicture
        // 
        this.statusIconPicture.BackColor = Color.Transparent;
        this.statusIconPicture.Image = ImageResources.iz();
        this.statusIconPicture.Location = new Point(800, 172);
        this.statusIconPicture.Name = ResourceStrings.bri(2091621302);
        this.statusIconPicture.Size = new Size(32, 32);
        this.statusIconPicture.SizeMode = PictureBoxSizeMode.AutoSize;
        this.statusIconPicture.TabIndex = 111;
        this.statusIconPicture.TabStop = false;
        // 
        // StartScanPicture
        // 
        this.StartScanPicture.BackColor = Color.Transparent;
        this.StartScanPicture.Location = new Point(250, 447);
        this.StartScanPicture.Name = ResourceStrings.bri(2091638135);
        this.StartScanPicture.Size = new Size(611, 64);
        this.StartScanPicture.SizeMode = PictureBoxSizeMode.StretchImage;
        this.StartScanPicture.TabIndex = 108;
        this.StartScanPicture.TabStop = false;
        this.StartScanPicture.Click += new EventHandler(this.StartScanPicture_Click);
        // 
        // lastScanPic
        // 
        this.lastScanPic.BackColor = Color.Transparent;
        this.lastScanPic.Image = ImageResources.kq();
        this.lastScanPic.Location = new Point(269, 172);
        this.lastScanPic.Name = ResourceStrings.bri(2091638040);
        this.lastScanPic.Size = new Size(508, 49);
        this.lastScanPic.SizeMode = PictureBoxSizeMode.StretchImage;
        this.lastScanPic.TabIndex = 9;
        this.lastScanPic.TabStop = false;
        // 
        // lastScanIconPicture
        // 
        this.lastScanIconPicture.BackColor = Color.Transparent;
        this.lastScanIconPicture.Image = ImageResources.ls();
        this.lastScanIconPicture.Location = new Point(258, 263);
        this.lastScanIconPicture.Name = ResourceStrings.bri(2091620580);
        this.lastScanIconPicture.Size = new Size(22, 20);
        this.lastScanIconPicture.SizeMode = PictureBoxSizeMode.AutoSize;
        this.lastScanIconPicture.TabIndex = 6;
        this.lastScanIconPicture.TabStop = false;
        // 
        // badLogoIconPicture
        // 
        this.badLogoIconPicture.BackColor = Color.Transparent;
        this.badLogoIconPicture.Image = ImageResources.kg();
        this.badLogoIconPicture.Location = new Point(264, 315);
        this.badLogoIconPicture.Name = ResourceStrings.bri(2091638057);
        this.badLogoIconPicture.Size = new Size(16, 16);
        this.badLogoIconPicture.SizeMode = PictureBoxSizeMode.AutoSize;
        this.badLogoIconPicture.TabIndex = 119;
        this.badLogoIconPicture.TabStop = false;
        // 
        // errorCountIconPicture
        // 
        this.errorCountIconPicture.BackColor = Color.Transparent;
        this.errorCountIconPicture.Image = ImageResources.kh();
        this.errorCountIconPicture.Location = new Point(537, 267);
        this.errorCountIconPicture.Name = ResourceStrings.bri(2091638075);
        this.errorCountIconPicture.Size = new Size(16, 12);
        this.errorCountIconPicture.SizeMode = PictureBoxSizeMode.AutoSize;
        this.errorCountIconPicture.TabIndex = 122;
        this.errorCountIconPicture.TabStop = false;
        // 
        // linkIconPicture
        // 
        this.linkIconPicture.Image = ImageResources.kf();
        this.linkIconPicture.Location = new Point(813, 538);
        this.linkIconPicture.Name = ResourceStrings.bri(2091620972);
        this.linkIconPicture.Size = new Size(15, 15);
        this.linkIconPicture.SizeMode = PictureBoxSizeMode.AutoSize;
        this.linkIconPicture.TabIndex = 0;
        this.linkIconPicture.TabStop = false;
        // 
        // TitleLabel
        // 
        this.TitleLabel.BackColor = Color.Transparent;
        this.TitleLabel.Font = new Font(ResourceStrings.bri(2091621061), 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.TitleLabel.ForeColor = Color.Black;
        this.TitleLabel.Location = new Point(645, 25);
        this.TitleLabel.Name = ResourceStrings.bri(2091621102);
        this.TitleLabel.Size = new Size(185, 32);
        this.TitleLabel.TabIndex = 136;
        this.TitleLabel.TabStop = true;
        this.TitleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // showResultsButton
        // 
        this.showResultsButton.BackColor = Color.Transparent;
        this.showResultsButton.Font = new Font(ResourceStrings.bri(2091618516), 13f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.showResultsButton.TabStop = false;
        this.showResultsButton.Location = new Point(583, 372);
        this.showResultsButton.Name = ResourceStrings.bri(2091638069);
        this.showResultsButton.AutoSize = false;
        this.showResultsButton.Size = new Size(278, 56);
        this.showResultsButton.TabIndex = 116;
        this.showResultsButton.ForeColor = Color.White;
        this.showResultsButton.Click += new EventHandler(this.showResultsButton_Click);
        // 
        // startScanButton
        // 
        this.startScanButton.BackColor = Color.Transparent;
        this.startScanButton.Font = new Font(ResourceStrings.bri(2091618516), 11f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.startScanButton.TabStop = false;
        this.startScanButton.Location = new Point(722, 258);
        this.startScanButton.Name = ResourceStrings.bri(2091638235);
        this.startScanButton.AutoSize = false;
        this.startScanButton.Size = new Size(135, 30);
        this.startScanButton.TabIndex = 113;
        this.startScanButton.ForeColor = Color.White;
        this.startScanButton.Click += new EventHandler(this.StartScanButton_Click);
        // 
        // MainStatusPanel
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.Transparent;
        this.BackgroundImage = ImageResources.ih();
        this.Controls.Add(this.TitleLabel);
        this.Controls.Add(this.linkIconPicture);
        this.Controls.Add(this.errorCountIconPicture);
        this.Controls.Add(this.badLogoIconPicture);
        this.Controls.Add(this.showResultsButton);
        this.Controls.Add(this.startScanButton);
        this.Controls.Add(this.naslovLabel);
        this.Controls.Add(this.statusIconPicture);
        this.Controls.Add(this.StartScanPicture);
        this.Controls.Add(this.VersionLabel);
        this.Controls.Add(this.linkLabel1);
        this.Controls.Add(this.lastScanPic);
        this.Controls.Add(this.optionLabel);
        this.Controls.Add(this.fixIssuesLabel);
        this.Controls.Add(this.lastScanIconPicture);
        this.Controls.Add(this.errorCountLabel);
        this.Controls.Add(this.lastScanDateLabel);
        this.Controls.Add(this.scanDateLabel);
        this.Controls.Add(this.pedestLabel);
        this.Controls.Add(this.aboutLabel);
        this.DoubleBuffered = true;
        this.Name = ResourceStrings.bri(2091638231);
        this.Size = new Size(900, 567);
        this.Load += new EventHandler(this.MainStatusPanel_Load);
        this.MouseClick += new MouseEventHandler(this.MainStatusPanel_MouseClick);
        this.MouseDown += new MouseEventHandler(this.MainStatusPanel_MouseDown);
        ((System.ComponentModel.ISupportInitialize)(this.statusIconPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.StartScanPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lastScanPic)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lastScanIconPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.badLogoIconPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorCountIconPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.linkIconPicture)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
