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
            // This must run before any window is created, which is why it comes ahead of Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.EnableVisualStyles();
            // The skin is set before the form is built, so its controls use it from the start.
            UserLookAndFeel.Default.SetSkinStyle("Sevilla");
            Application.Run(new FrmMain());
        }
    }
}
