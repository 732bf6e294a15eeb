namespace DalvaRel.Wpf.Styles
{
    /// <summary>
    /// 建構時即載入此組件。
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
