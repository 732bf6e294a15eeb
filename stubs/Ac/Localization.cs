// Stand-in for the Ac.Mui localization library, which can't be had here: a small working
// replacement. Texts are looked up in an assembly's own string resources for the current UI
// culture; a text that is not found gives the default.
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Ac.Mui
{
    public static class Localization
    {
        /// <summary>
        /// The current UI culture's two-letter language name.
        /// </summary>
        public static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>
        /// Looks the key up in the calling assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue) =>
            GetString(Assembly.GetCallingAssembly(), key, defaultValue);

        public static string GetString(Assembly assembly, string code, string defaultValue) =>
            Find(assembly, code) ?? defaultValue;

        /// <summary>
        /// The looked-up text, else the name itself, formatted with the arguments.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments) =>
            string.Format(Find(assembly, name) ?? name, arguments);

        /// <summary>
        /// Sets the text of the control and of every control inside it from its Name, its current
        /// Text being the default. Texts are looked up in the assembly of the given control's type.
        /// </summary>
        public static void SetControlsText(System.Windows.Forms.Control container) =>
            SetControlsText(container.GetType().Assembly, container);

        private static void SetControlsText(Assembly assembly, System.Windows.Forms.Control control)
        {
            control.Text = GetString(assembly, control.Name, control.Text);
            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                SetControlsText(assembly, child);
            }
        }

        private static string Find(Assembly assembly, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            foreach (var resourceName in assembly.GetManifestResourceNames())
            {
                if (!resourceName.EndsWith(".resources"))
                {
                    continue;
                }

                var manager = new ResourceManager(resourceName.Substring(0, resourceName.Length - ".resources".Length), assembly);
                var text = manager.GetString(key, CultureInfo.CurrentUICulture);
                if (text != null)
                {
                    return text;
                }
            }

            return null;
        }
    }
}
