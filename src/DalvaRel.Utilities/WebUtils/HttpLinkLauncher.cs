using System.Diagnostics;

namespace DalvaRel.Utilities.WebUtils;

public static class HttpLinkLauncher {
    /// <summary>
    /// Opens the address in the default browser.
    /// </summary>
    public static void OpenLink(string url) {
        Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
    }
}
