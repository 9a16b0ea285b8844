using System;
using System.ComponentModel;
using System.Diagnostics;

namespace TenderToolClass
{
    public static class BrowserHelper
    {
        /// <summary>
        /// Opens the URL with the system's opener (the default browser); where the shell has no
        /// handler for URLs (Mono off Windows), with xdg-open.
        /// </summary>
        public static void OpenBrowserUrl(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Win32Exception) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
            }
        }
    }
}
