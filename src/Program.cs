/*
 * Lets only one copy run per name: a mutex named after the namespace marks a running copy, and
 * only the first holder builds the skin and the main window.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace CrmPlus
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            var appName = typeof(FrmMain).Namespace;

            // The mutex is owned on creation; createdNew is false when another process already
            // holds that name.
            var mutex = new System.Threading.Mutex(true, appName, out var createdNew);

            if (!createdNew)
            {
                if (Application.OpenForms.Count == 0)
                    return;

                MessageBox.Show(Application.OpenForms[0].GetType().ToString());
                if (Application.OpenForms[0] is FrmMain frm)
                {
                    frm.Visible = true;
                    frm.Focus();
                    frm.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            // This must run before any window is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.EnableVisualStyles();
            UserLookAndFeel.Default.SetSkinStyle("Sevilla");
            Application.Run(new FrmMain());
            // Keeping the mutex referenced until Run returns stops the garbage collector from
            // freeing it and releasing the name while the window is open.
            GC.KeepAlive(mutex);
        }
    }
}
