using System.Windows.Controls;

namespace DalvaRel.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    /// <summary>
    /// 視窗與控制項的主要版面配置格線。
    /// </summary>
    public class MainGrid : Grid
    {
    }
}
