// Stand-in for CefSharp (Chromium Embedded, not served by any registry here). It renders no page:
// ChromiumWebBrowser shows the address it was given, so a user sees which page is open.
using System.Drawing;
using System.Windows.Forms;

namespace CefSharp
{
    public class CefSettings
    {
    }

    public static class Cef
    {
        public static bool Initialize(CefSettings settings)
        {
            return true;
        }

        public static void EnableHighDPISupport()
        {
        }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Label
    {
        public ChromiumWebBrowser()
        {
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public ChromiumWebBrowser(string address, object requestContext) : this()
        {
            Load(address);
        }

        public bool ActivateBrowserOnCreation { get; set; }

        public void Load(string url)
        {
            Text = url;
        }
    }
}
