namespace DalvaRel.Wpf.Styles
{
    /// <summary>
    /// 共通樣式資源。
    /// </summary>
    internal class CommonTheme : IThemeResources
    {
    }

    /// <summary>
    /// 淺色主題樣式資源。
    /// </summary>
    internal class LightTheme : IThemeResources
    {
    }

    /// <summary>
    /// 深色主題樣式資源。
    /// </summary>
    internal class DarkTheme : IThemeResources
    {
    }
}
