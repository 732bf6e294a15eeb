namespace DalvaRel.Wpf.Styles
{
    /// <summary>
    /// 主題類型。
    /// </summary>
    public enum ThemeType
    {
        Light,
        Dark
    }
}
