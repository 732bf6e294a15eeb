using System.Collections.ObjectModel;

namespace DalvaRel.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// The tree configuration window's view model; a derived class fills TreeNodes from its
/// configuration.
/// </summary>
public class TreeWindowVM
{
    public TreeWindowVM(object configuration)
    {
    }

    public ObservableCollection<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollection<TreeViewNodeProvider>();
}
