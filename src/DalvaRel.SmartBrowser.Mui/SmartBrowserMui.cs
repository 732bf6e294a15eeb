/*
 * Routes localized string lookups and Windows Forms control text to Ac.Mui Localization, passing
 * the assembly whose resources apply.
 */
using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DalvaRel.SmartBrowser.Mui;
public static class SmartBrowserMui
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "") =>
        Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);

    /// <summary>
    /// NoInlining keeps this frame, so GetCallingAssembly names the actual caller, not the caller's
    /// caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string name, object[] arguments) =>
        Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);


    // Windows Forms
    public static void SetControlsText(System.Windows.Forms.Control container) =>
        Localization.SetControlsText(container);
}
