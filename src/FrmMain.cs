using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using CrmPlus.Models;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;

namespace CrmPlus
{
    public partial class FrmMain : FluentDesignForm
    {
        private PictureBox pbToggle;
        /// <summary>
        /// Static, so the value is shared by every instance of the form; the remote settings file
        /// overwrites it in the constructor.
        /// </summary>
        private static string _defaultUrl;
        private static string _url;
        private SynchronizationContext _uiContext;

        public FrmMain()
        {
            InitializeComponent();
            _defaultUrl = "http://cdn.crmhost.example/";
            Text = "CrmPlus";

            // CEF Initialize 
            var settings = new CefSettings();
            Cef.EnableHighDPISupport();
            // CefSharp has to be initialized before any ChromiumWebBrowser is created in Navigate.
            Cef.Initialize(settings);
            try
            {
                using (var client = new WebClient())
                {
                    // This download runs synchronously on the UI thread before the form is shown. A
                    // failure is written to the console, and the title and address above stay.
                    var json = client.DownloadData(System.Configuration.ConfigurationManager.AppSettings["SettingsUrl"]);
                    var options = JsonConvert.DeserializeObject<Settings>(Encoding.UTF8.GetString(json));
                    lblVersion.Caption = "v" + options.Version + " (" + options.VersionDate + ")";
                    Text = options.Title;
                    // The settings file's Url replaces the hard-coded address set above; a null Url
                    // leaves _defaultUrl null.
                    _defaultUrl = options.Url;
                }
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }

            // This runs after the settings load, so the list box is filled only once _defaultUrl
            // is final.
            GetUrlList();
            // The links' notifications are polled for the window's whole life, on a background thread
            // that does not keep the program alive after the window closes.
            _uiContext = SynchronizationContext.Current;
            new Thread(GetNotifications) {IsBackground = true}.Start();

            // initial visibles
            pbToggle.Left = 0;
            pbToggle.Visible = false;
            pnlLeft.Visible = false;
            pnlSettings.BackColor = BackColor;
            peIcon.BackColor = BackColor;
            lbLinks.BackColor = BackColor;
            lbLinks.Visible = true;
            meLinks.Visible = false;
        }

        protected void OnTitlebarClick(Point pos)
        {
        }

        // WndProc will be called for every message sent to the form
        protected override void WndProc(ref Message m)
        {
            // 0x00A4 is WM_NCRBUTTONDOWN, a right click in the non-client area. It is handled here
            // and not passed to base.WndProc, so the default window procedure never sees it.
            if (m.Msg == 0x00A4)
            {
                // A titlebar has been right-clicked
                // Convert screen coordinates to point
                var pos = new Point(m.LParam.ToInt32());
                // Pass them to OnTitlebarClick function
                OnTitlebarClick(pos);
            }
            else
            {
                // Call DefWndProc (default window procedure)
                base.WndProc(ref m);
            }
        }

        private void Navigate()
        {
            // The previous browser is disposed and the panel cleared before a new one is added, so
            // only one browser is ever docked in the panel.
            foreach (var control in pnlRight.Controls.Cast<Control>().ToArray()) control.Dispose();
            pnlRight.Controls.Clear();
            // A value without an http or https scheme, including an empty one, falls back to
            // _defaultUrl. A null _url makes Regex.IsMatch throw.
            if (!Regex.IsMatch(_url, @"^https?://"))
            {
                _url = _defaultUrl;
            }
            var chromeBrowser = new ChromiumWebBrowser(_url + "?crm", null)
            {Dock = DockStyle.Fill, ContextMenu = null};
            pnlRight.Controls.Add(chromeBrowser);
        }

        private void pbToggle_Click(object sender, EventArgs e)
        {
            pnlLeft.Visible = !pnlLeft.Visible;
        }

        #region Url list

        private void GetUrlList()
        {
            try
            {
                var urlListKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\CrmViewer");

                if (urlListKey == null) return;
                // The list is stored as a single string with one URL per line; an absent "UrlList"
                // reads as an empty list.
                meLinks.Text = urlListKey.GetValue("UrlList", string.Empty).ToString().Trim();
                lbLinks.DataSource = meLinks.Text
                    .Split(new string[] {Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries);
                urlListKey.Close();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        private void SaveUrlList()
        {
            try
            {
                var urlListKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\CrmViewer");
                if (urlListKey == null) return;
                urlListKey.SetValue("UrlList", meLinks.Text);
                urlListKey.Close();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        #endregion

        private void FrmMain_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
            }

            pnlLeft.Height = pnlRight.Height;
            pnlLeft.Top = pnlRight.Top;
            pnlSettings.Height = Height - pnlRight.Height;
            lblSettings.Height = pnlSettings.Height;

            // This centres the toggle vertically on the right panel. For example, with a 623 panel
            // and a 60 toggle, the result is (623 - 60) / 2 = 281.
            pbToggle.Top = (pnlRight.Height - pbToggle.Height) / 2;
        }

        private void pbToggle_MouseEnter(object sender, EventArgs e)
        {
            pbToggle.BackColor = Color.Crimson;
        }

        private void pbToggle_MouseLeave(object sender, EventArgs e)
        {
            pbToggle.BackColor = Color.Gainsboro;
        }

        private void lblSettings_Click(object sender, EventArgs e)
        {
            pnlLeft.Visible = !pnlLeft.Visible;
        }

        private void peIcon_Click(object sender, EventArgs e)
        {
            pnlLeft.Visible = !pnlLeft.Visible;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!meLinks.Visible)
            {
                lbLinks.Visible = false;
                meLinks.Visible = true;
                btnAdd.Text = @"Kaydet";
                btnClose.Text = @"İptal";
            }
            else
            {
                // The list is rebound from the memo's lines before saving, so the list box and the
                // registry value stay in the same state.
                lbLinks.DataSource = meLinks.Lines;
                lbLinks.Visible = true;
                meLinks.Visible = false;
                btnAdd.Text = @"Ekle / Düzenle";
                btnClose.Text = @"Kapat";
                SaveUrlList();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancelling an edit puts the list's links back into the memo.
            if (meLinks.Visible) meLinks.Lines = (string[]) lbLinks.DataSource ?? new string[0];
            lbLinks.Visible = true;
            meLinks.Visible = false;
            pnlLeft.Visible = false;
            btnAdd.Text = @"Ekle / Düzenle";
            btnClose.Text = @"Kapat";
        }

        private void lbLinks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbLinks.SelectedItem == null) return;
            var url = lbLinks.SelectedItem.ToString().Trim();
            // The && binds tighter than ||, so the method returns when the URL is already shown or
            // when it lacks an http or https scheme.
            if (!string.IsNullOrEmpty(_url) && url == _url || !Regex.IsMatch(url, @"^https?://")) return;
            pnlLeft.Visible = false;
            _url = url;
            Navigate();
        }

        private void GetNotifications()
        {
            while (true)
            {
                var notificationList = new List<Notification>();
                using (var client = new WebClient {Encoding = Encoding.UTF8})
                {
                    // Every list entry is polled, from a copy of the list, which the user may save
                    // meanwhile. Failures are written to the console and skipped, so one bad address
                    // does not stop the others.
                    foreach (var link in lbLinks.Items.Cast<string>().ToArray())
                    {
                        try
                        {
                            var json = client.DownloadString(link + "/notification");
                            var notifications = JsonConvert.DeserializeObject<Notifications>(json);
                            // Only a notification not already collected in this round is added,
                            // comparing its title and detail.
                            foreach (var notif in notifications.notifications.Where(notification => notificationList
                                .All(x => x.title != notification.title || x.detail != notification.detail)))
                            {
                                notificationList.Add(notif);
                            }
                        }
                        catch (Exception x)
                        {
                            Console.WriteLine(x.Message);
                        }
                    }
                }

                foreach (var notification in notificationList)
                {
                    notifyIcon1.BalloonTipTitle = notification.title;
                    notifyIcon1.BalloonTipText = notification.detail;
                    notifyIcon1.BalloonTipIcon = ToolTipIcon.None;
                    // The balloon is shown from the window's thread, whose message loop draws and closes it.
                    _uiContext.Post(state => notifyIcon1.ShowBalloonTip(3000), null);
                    // The 3-second sleep matches the balloon's 3000 ms timeout, so balloons are
                    // shown one after another.
                    Thread.Sleep(TimeSpan.FromSeconds(3));
                }

                Thread.Sleep(TimeSpan.FromMinutes(5));
            }
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            if (!Visible)
            {
                WindowState = FormWindowState.Maximized;
                Show();
                Activate();
            }
            else
            {
                Hide();
            }
        }

        private void btnCalculator_Click(object sender, EventArgs e)
        {
            ProcessStart("calc");
        }

        private void btnBrowser_Click(object sender, EventArgs e)
        {
            ProcessStart("http://www.google.com");
        }

        private static void ProcessStart(string process)
        {
            try
            {
                // Process.Start opens a URL with the default browser through the shell; errors are
                // only logged to the console.
                System.Diagnostics.Process.Start(process);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private void btnAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frmAbout = new FrmAbout();
            frmAbout.ShowDialog(this);
        }

        private void lbLinks_Click(object sender, EventArgs e)
        {
            pnlLeft.Visible = false;
        }
    }
}
