using System.Diagnostics;

namespace TenderToolClass
{
    public static class BrowserHelper
    {
        /// <summary>Opens the URL with the system's opener (the default browser).</summary>
        public static void OpenBrowserUrl(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
