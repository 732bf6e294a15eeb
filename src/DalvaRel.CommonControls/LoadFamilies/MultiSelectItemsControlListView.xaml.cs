using System.Windows.Controls;

namespace DalvaRel.CommonControls.LoadFamilies;

/// <summary>
/// Interaction logic for MultiSelectItemsControlListView.xaml
/// </summary>
public partial class MultiSelectItemsControlListView : UserControl
{
    public MultiSelectItemsControlListView()
    {
        // Loads the XAML; lvProvidedLibraries stays null until this runs.
        InitializeComponent();
    }
}
