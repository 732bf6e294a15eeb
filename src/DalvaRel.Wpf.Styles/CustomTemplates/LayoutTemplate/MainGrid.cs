using System;
using System.Windows;
using System.Windows.Controls;

namespace DalvaRel.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    /// <summary>
    /// 視窗與控制項的主要版面配置格線。
    /// </summary>
    public class MainGrid : Grid
    {
        /// <summary><see cref="MainGrid"/> 的建構函式：載入主題資源並以其繪製背景。</summary>
        public MainGrid()
        {
            Resources.MergedDictionaries.Add((ResourceDictionary)Application.LoadComponent(
                new Uri("/DalvaRel.Wpf.Styles;component/CustomTemplates/LayoutTemplate/MainGridTheme.xaml", UriKind.Relative)));
            SetResourceReference(BackgroundProperty, "ContainerBackgroundColor");
        }
    }
}
