/*
 * Builds a theme registry on construction, holding one shared resource set plus a dictionary that
 * maps each ThemeType to its own resources.
 */
using System.Collections.Generic;

namespace DalvaRel.Wpf.Styles
{
    /// <summary>
    /// 提供可使用的主題資源。
    /// </summary>
    internal class AvailableThemeResources
    {
        /// <summary>
        /// 共通樣式資源
        /// </summary>
        public IThemeResources? CommonResources { get; set; }

        /// <summary>
        /// 各主題樣式資源
        /// </summary>
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

        /// <summary><see cref="AvailableThemeResources"/> 的建構函式。</summary>
        public AvailableThemeResources()
        {
            // Starts non-null, though the public setter still lets callers assign null.
            CommonResources = new CommonTheme();

            // Dictionary.Add throws on a duplicate key, so each ThemeType may be registered only
            // once.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
