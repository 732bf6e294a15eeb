using DalvaRel.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using DalvaRel.Wpf.Extensions.ObservableCollections;

namespace DalvaRel.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// A node of the configuration tree, shown with its image, and the tabs it opens.
/// </summary>
public class TreeViewNodeProvider
{
    public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabs, string tag)
    {
        DisplayName = displayName;
        Tabs = tabs;
    }

    public string DisplayName { get; }
    public ObservableCollectionEx<ITreeViewTabProvider> Tabs { get; }
    public string ImageResourceName { get; set; }
    public object Data { get; set; }
}
