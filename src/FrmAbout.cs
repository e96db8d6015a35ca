/*
 * Shows an about window filled by an embedded Chromium browser, which loads a fixed remote page
 * once the controls are built. A load exception is written to the console, so the form still
 * opens.
 */
namespace CrmPlus
{
    using CefSharp.WinForms;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmAbout : XtraForm
    {
        private ChromiumWebBrowser chromiumWebBrowser1;
        private IContainer components = null;

        public FrmAbout()
        {
            // This creates the browser field, so it has to run before Load is called on it.
            this.InitializeComponent();
            try
            {
                this.chromiumWebBrowser1.Load("https://cdn.vendor.example/desktop/about.html");
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAbout));
            this.chromiumWebBrowser1 = new ChromiumWebBrowser();
            base.SuspendLayout();
            this.chromiumWebBrowser1.ActivateBrowserOnCreation = false;
            this.chromiumWebBrowser1.Dock = DockStyle.Fill;
            this.chromiumWebBrowser1.Location = new Point(0, 0);
            this.chromiumWebBrowser1.Name = "chromiumWebBrowser1";
            this.chromiumWebBrowser1.Size = new Size(514, 356);
            this.chromiumWebBrowser1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(514, 356);
            base.Controls.Add(this.chromiumWebBrowser1);
            base.IconOptions.Image = (Image)resources.GetObject("FrmAbout.IconOptions.Image");
            base.Name = "FrmAbout";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Hakkında - CrmPlus";
            base.ResumeLayout(false);
        }
    }
}
