namespace DalvaRel.Wpf.Styles
{
    /// <summary>
    /// 主題樣式資源。
    /// </summary>
    public interface IThemeResources
    {
    }
}
