/*
 * Drives FrmMain through xUnit tests, run one at a time because every test rewrites the same
 * registry key and some change process-wide state such as the default proxy and PATH. Start clears
 * HKCU\SOFTWARE\CrmViewer, optionally seeds its UrlList with newline-joined links, then creates,
 * shows and pumps the form once. Get and Call reach private fields and handlers by reflection, and
 * Click raises a control's Click event directly. WaitFor pumps the message loop until a condition
 * holds or a timeout passes, so work that the form posts to that loop can run while the test
 * waits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CrmPlus.Tests
{
    /// <summary>
    /// Each test creates FrmMain as Program does, against the stand-in server in stubs/server on
    /// 127.0.0.1:8741 (tests/run starts it), and works it through its private controls and handlers.
    /// </summary>
    public class FrmMainTests
    {
        private const string Server = "http://127.0.0.1:8741/";

        private static FrmMain Start(params string[] links)
        {
            // Passing false means a missing key raises no error, so each test starts with no saved
            // links, and the key is only recreated when links are given.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\CrmViewer", false);
            if (links.Length > 0)
                Registry.CurrentUser.CreateSubKey(@"SOFTWARE\CrmViewer").SetValue("UrlList", string.Join(Environment.NewLine, links));
            var form = new FrmMain();
            form.Show();
            // Lets the messages queued by Show run before any test reads the form.
            Application.DoEvents();
            return form;
        }

        private static T Get<T>(FrmMain form, string name)
        {
            // GetField gives null for a name that does not exist, so a renamed field fails here
            // with a NullReferenceException; a field of another type fails the cast instead.
            return (T) typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Call(FrmMain form, string handler)
        {
            // Both sender and e are passed as null, so this suits only handlers that read neither.
            typeof(FrmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] {null, null});
            Application.DoEvents();
        }

        private static void Click(Control control)
        {
            // The protected OnClick raises Click itself, with no mouse input and no check of
            // Enabled or visibility.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] {EventArgs.Empty});
            Application.DoEvents();
        }

        /// <summary>
        /// Sends every request through a proxy that nothing listens on, as if the machine were offline.
        /// </summary>
        private class Offline : IWebProxy
        {
            public ICredentials Credentials { get; set; }
            public Uri GetProxy(Uri destination) => new Uri("http://127.0.0.1:1/");
            public bool IsBypassed(Uri host) => false;
        }

        /// <summary>
        /// Checks every 50 ms while pumping messages, five seconds by default; the final check
        /// counts a condition that came true just at the deadline.
        /// </summary>
        private static bool WaitFor(Func<bool> done, int seconds = 5)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return done();
        }

        [Fact]
        public void Start_ShowsTitleAndVersionFromSettings_OrStartsWithoutThem()
        {
            using (var form = Start())
            {
                Assert.Equal("CrmPlus - Yerel Sunucu", form.Text);
                Assert.Equal("v1.2.0 (01.12.2026)", Get<BarStaticItem>(form, "lblVersion").Caption);
            }

            // With the proxy offline the settings cannot be fetched: the title falls back to
            // "CrmPlus" and the saved link still loads. The proxy is put back in finally so later
            // tests reach the server.
            var proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new Offline();
            try
            {
                using (var form = Start(Server + "crm1"))
                {
                    Assert.Equal("CrmPlus", form.Text);
                    Assert.Equal(new[] {Server + "crm1"}, Get<ListBox>(form, "lbLinks").Items.Cast<string>());
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void About_OpensWindowShowingItsAddress()
        {
            using (var form = Start())
            {
                string shown = null;
                // A timer tick is pumped by whatever message loop is running, a modal one
                // included, so the window is read and closed even if the handler returns only
                // after it closes.
                var timer = new System.Windows.Forms.Timer {Interval = 300};
                timer.Tick += (sender, e) =>
                {
                    timer.Stop();
                    var about = Application.OpenForms.OfType<FrmAbout>().Single();
                    shown = about.Controls[0].Text;
                    about.Close();
                };
                timer.Start();
                Call(form, "btnAbout_ItemClick");
                Assert.Equal("https://cdn.vendor.example/desktop/about.html", shown);
            }
        }

        [Fact]
        public void SettingsPanel_TogglesOnLabelAndIcon_AndHidesOnListClick()
        {
            using (var form = Start())
            {
                // The panel starts hidden; lblSettings toggles it, peIcon opens it and a click on
                // the list hides it.
                var panel = Get<Control>(form, "pnlLeft");
                Assert.False(panel.Visible);
                Click(Get<Control>(form, "lblSettings"));
                Assert.True(panel.Visible);
                Click(Get<Control>(form, "lblSettings"));
                Assert.False(panel.Visible);
                Click(Get<Control>(form, "peIcon"));
                Assert.True(panel.Visible);
                Click(Get<Control>(form, "lbLinks"));
                Assert.False(panel.Visible);
            }
        }

        [Fact]
        public void EditLinks_SaveWritesRegistry_CancelSavesNothing()
        {
            using (var form = Start())
            {
                var list = Get<ListBox>(form, "lbLinks");
                var memo = Get<TextBox>(form, "meLinks");
                var add = Get<Button>(form, "btnAdd");
                var close = Get<Button>(form, "btnClose");
                var panel = Get<Control>(form, "pnlLeft");
                // A child's Visible reads false while its parent is hidden, so the panel is shown
                // before the edit controls are checked, and it is shown again after each save or
                // cancel.
                panel.Show();

                Click(add);
                Assert.True(memo.Visible);
                Assert.False(list.Visible);
                // The first click enters edit mode: the memo replaces the list and the buttons
                // take their save and cancel captions.
                Assert.Equal(("Kaydet", "İptal"), (add.Text, close.Text));
                // Entered as b then a, the links show sorted as a, b, while the registry keeps the
                // memo text exactly as typed.
                memo.Text = Server + "b" + Environment.NewLine + Server + "a";
                Click(add);
                Assert.Equal(new[] {Server + "a", Server + "b"}, list.Items.Cast<string>());
                Assert.Equal(memo.Text, Registry.CurrentUser.OpenSubKey(@"SOFTWARE\CrmViewer").GetValue("UrlList"));
                panel.Show();
                Assert.True(list.Visible);
                Assert.False(memo.Visible);
                Assert.Equal(("Ekle / Düzenle", "Kapat"), (add.Text, close.Text));

                // The second edit is cancelled: Close hides the panel and restores the list mode,
                // and the registry still holds the b/a text with no c.
                Click(add);
                memo.Text = Server + "c";
                Click(close);
                Assert.False(panel.Visible);
                panel.Show();
                Assert.True(list.Visible);
                Assert.False(memo.Visible);
                Assert.Equal(("Ekle / Düzenle", "Kapat"), (add.Text, close.Text));
                Assert.Equal(Server + "b" + Environment.NewLine + Server + "a", Registry.CurrentUser.OpenSubKey(@"SOFTWARE\CrmViewer").GetValue("UrlList"));
            }
        }

        [Fact]
        public void SavedLinks_LoadSortedAtStart()
        {
            // Stored as b, c, a, the links load in ascending order whatever order they were saved
            // in.
            using (var form = Start(Server + "b", Server + "c", Server + "a"))
            {
                Assert.Equal(new[] {Server + "a", Server + "b", Server + "c"}, Get<ListBox>(form, "lbLinks").Items.Cast<string>());
            }
        }

        [Fact]
        public void SelectingLink_OpensItAlone_UnlessOpenAlreadyOrNotHttp()
        {
            // Sorted, the list reads "crm", a, b. Index 2 opens b with "?crm" appended. Index 0 is
            // not http, so nothing opens. Returning to index 2 keeps the same browser, and index 1
            // then replaces it with a and disposes b's browser.
            using (var form = Start(Server + "a", Server + "b", "crm"))
            {
                var list = Get<ListBox>(form, "lbLinks");
                var right = Get<Control>(form, "pnlRight");
                // The panel is opened first so the test can check that selecting a link hides it.
                Click(Get<Control>(form, "lblSettings"));
                list.SelectedIndex = 2;
                Application.DoEvents();
                Assert.False(Get<Control>(form, "pnlLeft").Visible);
                var browser = Assert.Single(right.Controls.Cast<Control>());
                Assert.Equal(Server + "b?crm", browser.Text);

                list.SelectedIndex = 0;
                list.SelectedIndex = 2;
                Application.DoEvents();
                Assert.Same(browser, Assert.Single(right.Controls.Cast<Control>()));

                list.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(Server + "a?crm", Assert.Single(right.Controls.Cast<Control>()).Text);
                Assert.True(browser.IsDisposed);
            }
        }

        [Fact]
        public void Tray_MinimiseHides_DoubleClickShowsMaximisedOrHides()
        {
            using (var form = Start())
            {
                form.WindowState = FormWindowState.Minimized;
                // Waited on, since hiding to the tray follows the minimise rather than happening
                // inside the WindowState setter.
                Assert.True(WaitFor(() => !form.Visible));
                Call(form, "notifyIcon1_DoubleClick");
                Assert.True(form.Visible);
                // Mono on 64 bits does not read the maximised state back from the window manager: the
                // window's bounds tell that it is maximised.
                Assert.True(WaitFor(() => form.Bounds == Screen.FromControl(form).WorkingArea));
                // A second double-click on the tray icon, with the window shown, hides it again.
                Call(form, "notifyIcon1_DoubleClick");
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void CalculatorAndBrowser_StartThroughProcessStart_FailuresOnlyLogged()
        {
            // Programs of the test's own, first on PATH, log each launch. Mono looks a URL up on PATH as a
            // program before it asks a browser, so "http:/www.google.com" answers for the browser.
            var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var log = Path.Combine(dir, "launched");
            Directory.CreateDirectory(Path.Combine(dir, "http:"));
            foreach (var program in new[] {"calc", "http:/www.google.com"})
            {
                // Each script appends $0, the path it was started by, to the log, so the log shows
                // the URL exactly as joined to the PATH entry, double slash included.
                File.WriteAllText(Path.Combine(dir, program), "#!/bin/sh\necho \"$0\" >> " + log + "\n");
                Process.Start("chmod", "+x " + Path.Combine(dir, program)).WaitForExit();
            }
            var path = Environment.GetEnvironmentVariable("PATH");
            using (var form = Start())
            {
                try
                {
                    // PATH is changed only after the form has started, and it is restored in
                    // finally before the folder is deleted.
                    Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
                    Click(Get<Control>(form, "btnCalculator"));
                    Click(Get<Control>(form, "btnBrowser"));
                    // Both launches run in processes of their own, so the test waits until the log
                    // has two lines.
                    Assert.True(WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == 2));
                    Assert.Contains(dir + "/calc", File.ReadAllLines(log));
                    Assert.Contains(dir + "/http://www.google.com", File.ReadAllLines(log));

                    // PATH now names a folder that does not exist, so both launches fail; the test
                    // passes as long as neither click throws.
                    Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "none"));
                    Click(Get<Control>(form, "btnCalculator"));
                    Click(Get<Control>(form, "btnBrowser"));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void Resize_LeftPanelFollowsRightPanel_SettingsFillTitleBar()
        {
            using (var form = Start())
            {
                // Growing the form by 100 pixels forces a new layout. The toggle must then be
                // centred on the right panel's height; for example, a height of 500 and a toggle
                // of 40 give a top of 230.
                form.Height += 100;
                Application.DoEvents();
                var right = Get<Control>(form, "pnlRight");
                var left = Get<Control>(form, "pnlLeft");
                Assert.Equal((right.Top, right.Height), (left.Top, left.Height));
                Assert.Equal(Get<Control>(form, "fluentDesignFormControl1").Height, Get<Control>(form, "pnlSettings").Height);
                var toggle = Get<Control>(form, "pbToggle");
                Assert.Equal((right.Height - toggle.Height) / 2, toggle.Top);
            }
        }

        [Fact]
        public void Notifications_EachDistinctShownOnce_FailingLinkSkipped()
        {
            // crm1 gives A and B, crm2 gives A again and C; the failing link is polled first.
            using (var form = Start(Server + "crm2", Server + "bad", Server + "crm1"))
            {
                var tray = Get<NotifyIcon>(form, "notifyIcon1");
                var shown = new List<string>();
                // Polls for up to 15 seconds. A balloon is recorded when its title is not empty
                // and it differs from the last one recorded, and polling stops at three. The
                // result of WaitFor is not checked, so the Assert.Equal below reports what was
                // actually shown.
                WaitFor(() =>
                {
                    var balloon = tray.BalloonTipTitle + ": " + tray.BalloonTipText;
                    if (tray.BalloonTipTitle != "" && (shown.Count == 0 || shown.Last() != balloon))
                        shown.Add(balloon);
                    return shown.Count == 3;
                }, 15);
                // Sorted, the links are bad, crm1, crm2: the bad link is skipped, crm1 gives A and
                // B, and crm2's repeat of A is not shown again, leaving C.
                Assert.Equal(new[] {"Yeni görev: Müşteri ziyareti 14:00", "Yeni mesaj: Teklif onaylandı", "Hatırlatma: Toplantı 16:30"}, shown);
            }

            // A link that answers late holds the poll while the user saves the links; the poll then
            // goes on to crm2. The slow link's port (32768 and up) sorts it first.
            var slow = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system choose a free port.
            slow.Start();
            using (var form = Start("http://127.0.0.1:" + ((IPEndPoint) slow.LocalEndpoint).Port, Server + "crm2"))
            {
                // The listener accepts the connection but never answers, so the form's request
                // hangs; waiting up to five seconds for the connection shows that the poll has
                // reached the slow link.
                var request = slow.AcceptTcpClientAsync();
                Assert.True(request.Wait(5000));
                // Opens the panel, enters edit mode and saves the unchanged links while the poll
                // is held.
                Click(Get<Control>(form, "lblSettings"));
                Click(Get<Control>(form, "btnAdd"));
                Click(Get<Control>(form, "btnAdd"));
                // Closing the connection makes the held request fail, so the poll moves on to
                // crm2, whose last notification ends up in the balloon.
                request.Result.Close();
                slow.Stop();
                Assert.True(WaitFor(() => Get<NotifyIcon>(form, "notifyIcon1").BalloonTipText == "Toplantı 16:30", 10));
            }
        }
    }
}
