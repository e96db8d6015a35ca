namespace CrmPlus
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Mono's NotifyIcon leaves out the container it is given, and a tray icon left undisposed
                // keeps Mono from ending; so it is disposed here as well.
                notifyIcon1.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.repositoryItemToggleSwitch1 = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.pnlSettings = new DevExpress.XtraEditors.PanelControl();
            this.lblSettings = new DevExpress.XtraEditors.LabelControl();
            this.lblSpace = new DevExpress.XtraEditors.LabelControl();
            this.peIcon = new DevExpress.XtraEditors.PictureEdit();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.lblVersion = new DevExpress.XtraBars.BarStaticItem();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.pnlMiddle = new DevExpress.XtraEditors.PanelControl();
            this.lbLinks = new DevExpress.XtraEditors.ListBoxControl();
            this.meLinks = new DevExpress.XtraEditors.MemoEdit();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.btnBrowser = new DevExpress.XtraEditors.SvgImageBox();
            this.btnCalculator = new DevExpress.XtraEditors.SvgImageBox();
            this.pbToggle = new System.Windows.Forms.PictureBox();
            this.pnlRight = new DevExpress.XtraEditors.PanelControl();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAbout = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            this.fluentDesignFormControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).BeginInit();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiddle)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLinks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCalculator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbToggle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemToggleSwitch1
            // 
            this.repositoryItemToggleSwitch1.AutoHeight = false;
            this.repositoryItemToggleSwitch1.Name = "repositoryItemToggleSwitch1";
            this.repositoryItemToggleSwitch1.OffText = "Off";
            this.repositoryItemToggleSwitch1.OnText = "On";
            this.repositoryItemToggleSwitch1.ShowText = false;
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.Controls.Add(this.pnlSettings);
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem1,
            this.lblVersion,
            this.btnAbout});
            this.fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemToggleSwitch1});
            this.fluentDesignFormControl1.Size = new System.Drawing.Size(916, 39);
            this.fluentDesignFormControl1.TabIndex = 2;
            this.fluentDesignFormControl1.TabStop = false;
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.barEditItem1);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.lblVersion);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.btnAbout);
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSettings.Controls.Add(this.lblSettings);
            this.pnlSettings.Controls.Add(this.lblSpace);
            this.pnlSettings.Controls.Add(this.peIcon);
            this.pnlSettings.Location = new System.Drawing.Point(0, 0);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Padding = new System.Windows.Forms.Padding(3);
            this.pnlSettings.Size = new System.Drawing.Size(280, 39);
            this.pnlSettings.TabIndex = 0;
            // 
            // lblSettings
            // 
            this.lblSettings.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSettings.Location = new System.Drawing.Point(47, 3);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Padding = new System.Windows.Forms.Padding(5);
            this.lblSettings.Size = new System.Drawing.Size(63, 33);
            this.lblSettings.TabIndex = 2;
            this.lblSettings.Text = "Ayarlar";
            this.lblSettings.Click += new System.EventHandler(this.lblSettings_Click);
            // 
            // lblSpace
            // 
            this.lblSpace.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSpace.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSpace.Location = new System.Drawing.Point(42, 3);
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(5, 33);
            this.lblSpace.TabIndex = 1;
            // 
            // peIcon
            // 
            this.peIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.peIcon.EditValue = resources.GetObject("peIcon.EditValue");
            this.peIcon.Location = new System.Drawing.Point(3, 3);
            this.peIcon.Name = "peIcon";
            this.peIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peIcon.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peIcon.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peIcon.Size = new System.Drawing.Size(39, 33);
            this.peIcon.TabIndex = 0;
            this.peIcon.Click += new System.EventHandler(this.peIcon_Click);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItem1.Caption = "Otomatik Güncelle";
            this.barEditItem1.Edit = this.repositoryItemToggleSwitch1;
            this.barEditItem1.Id = 0;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // lblVersion
            // 
            this.lblVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblVersion.Caption = "v1.0.0";
            this.lblVersion.Id = 1;
            this.lblVersion.Name = "lblVersion";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlLeft.Appearance.Options.UseBackColor = true;
            this.pnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlLeft.Controls.Add(this.pnlMiddle);
            this.pnlLeft.Controls.Add(this.pnlBottom);
            this.pnlLeft.Controls.Add(this.pnlTop);
            this.pnlLeft.Location = new System.Drawing.Point(0, 39);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(280, 623);
            this.pnlLeft.TabIndex = 3;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.lbLinks);
            this.pnlMiddle.Controls.Add(this.meLinks);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(2, 42);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Padding = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.pnlMiddle.Size = new System.Drawing.Size(276, 531);
            this.pnlMiddle.TabIndex = 2;
            // 
            // lbLinks
            // 
            this.lbLinks.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lbLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLinks.Location = new System.Drawing.Point(7, 17);
            this.lbLinks.Name = "lbLinks";
            this.lbLinks.Padding = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.lbLinks.Size = new System.Drawing.Size(262, 497);
            this.lbLinks.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.lbLinks.TabIndex = 0;
            this.lbLinks.SelectedIndexChanged += new System.EventHandler(this.lbLinks_SelectedIndexChanged);
            this.lbLinks.Click += new System.EventHandler(this.lbLinks_Click);
            // 
            // meLinks
            // 
            this.meLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meLinks.Location = new System.Drawing.Point(7, 17);
            this.meLinks.Name = "meLinks";
            this.meLinks.Size = new System.Drawing.Size(262, 497);
            this.meLinks.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnAdd);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(2, 573);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBottom.Size = new System.Drawing.Size(276, 48);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(175, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 34);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Kapat";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAdd.Location = new System.Drawing.Point(7, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(94, 34);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Ekle / Düzenle";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.btnBrowser);
            this.pnlTop.Controls.Add(this.btnCalculator);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(2, 2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(276, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // btnBrowser
            // 
            this.btnBrowser.Location = new System.Drawing.Point(41, 2);
            this.btnBrowser.Name = "btnBrowser";
            this.btnBrowser.Size = new System.Drawing.Size(36, 36);
            this.btnBrowser.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.btnBrowser.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBrowser.SvgImage")));
            this.btnBrowser.TabIndex = 1;
            this.btnBrowser.Text = "svgImageBox1";
            this.btnBrowser.Click += new System.EventHandler(this.btnBrowser_Click);
            // 
            // btnCalculator
            // 
            this.btnCalculator.Location = new System.Drawing.Point(2, 2);
            this.btnCalculator.Name = "btnCalculator";
            this.btnCalculator.Size = new System.Drawing.Size(36, 36);
            this.btnCalculator.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.btnCalculator.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCalculator.SvgImage")));
            this.btnCalculator.TabIndex = 0;
            this.btnCalculator.Text = "svgImageBox1";
            this.btnCalculator.Click += new System.EventHandler(this.btnCalculator_Click);
            // 
            // pbToggle
            // 
            this.pbToggle.BackColor = System.Drawing.Color.Gainsboro;
            this.pbToggle.Image = ((System.Drawing.Image)(resources.GetObject("pbToggle.Image")));
            this.pbToggle.Location = new System.Drawing.Point(270, 222);
            this.pbToggle.Name = "pbToggle";
            this.pbToggle.Size = new System.Drawing.Size(20, 60);
            this.pbToggle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbToggle.TabIndex = 5;
            this.pbToggle.TabStop = false;
            this.pbToggle.Click += new System.EventHandler(this.pbToggle_Click);
            this.pbToggle.MouseEnter += new System.EventHandler(this.pbToggle_MouseEnter);
            this.pbToggle.MouseLeave += new System.EventHandler(this.pbToggle_MouseLeave);
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(0, 39);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(916, 623);
            this.pnlRight.TabIndex = 6;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "CrmPlus";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnAbout
            // 
            this.btnAbout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnAbout.Caption = "Hakkında";
            this.btnAbout.Id = 1;
            this.btnAbout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAbout.ImageOptions.SvgImage")));
            this.btnAbout.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAbout_ItemClick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 662);
            this.Controls.Add(this.pbToggle);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FrmMain.IconOptions.Image")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmMain";
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            this.fluentDesignFormControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiddle)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meLinks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCalculator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbToggle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraEditors.PanelControl pnlLeft;
        private DevExpress.XtraEditors.PanelControl pnlRight;
        private DevExpress.XtraEditors.PanelControl pnlSettings;
        private DevExpress.XtraEditors.PictureEdit peIcon;
        private DevExpress.XtraEditors.LabelControl lblSettings;
        private DevExpress.XtraEditors.LabelControl lblSpace;
        private DevExpress.XtraEditors.PanelControl pnlMiddle;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.ListBoxControl lbLinks;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.MemoEdit meLinks;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.SvgImageBox btnCalculator;
        private DevExpress.XtraEditors.SvgImageBox btnBrowser;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarStaticItem lblVersion;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryItemToggleSwitch1;
        private DevExpress.XtraBars.BarStaticItem btnAbout;
    }
}
