using System;
using System.IO;

namespace DalvaRel.Utilities.AppDomainUtils;

public static class ConfigAppDomain {
    /// <summary>
    /// The help page address of a topic: the base address from HelpBaseUrl.txt beside this
    /// assembly, followed by the topic. An empty topic gives the help start page.
    /// </summary>
    public static string GetHelpUrl(string topic) {
        // CodeBase is where the assembly was loaded from, also when it runs from a shadow copy.
        var assemblyPath = new Uri(typeof(ConfigAppDomain).Assembly.CodeBase).LocalPath;
        var settingPath = Path.Combine(Path.GetDirectoryName(assemblyPath), "HelpBaseUrl.txt");
        return File.ReadAllText(settingPath).Trim() + Uri.EscapeDataString(topic);
    }
}
