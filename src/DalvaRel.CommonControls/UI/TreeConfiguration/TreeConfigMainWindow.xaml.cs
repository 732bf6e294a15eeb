using System.Windows;
using System.Windows.Controls;
using DalvaRel.CommonControls.UI.TreeConfiguration.Classes;
using DalvaRel.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace DalvaRel.CommonControls.UI.TreeConfiguration;

/// <summary>
/// Shows a configuration tree: the selected node's tabs, each tab's Data through the data
/// template whose key is the tab's TAG. The templates are looked up from the window's resources,
/// where the callers merge their template dictionaries.
/// </summary>
public partial class TreeConfigMainWindow : Window
{
    public TreeConfigMainWindow(TreeWindowVM treeWindowVM)
    {
        InitializeComponent();
        DataContext = treeWindowVM;
        tabs.ContentTemplateSelector = new TabTemplateSelector();
    }

    private class TabTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return item is ITreeViewTabProvider tab ? ((FrameworkElement)container).TryFindResource(tab.TAG) as DataTemplate : null;
        }
    }
}
