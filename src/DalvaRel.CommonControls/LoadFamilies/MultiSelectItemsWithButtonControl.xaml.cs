using System.Windows.Controls;

namespace DalvaRel.CommonControls.LoadFamilies;

/// <summary>
/// Interaction logic for MultiSelectItemsWithButtonControl.xaml
/// </summary>
public partial class MultiSelectItemsWithButtonControl : UserControl
{
	public MultiSelectItemsWithButtonControl()
	{
		// Loads the XAML; dgPersonalLibrary stays null until this runs.
		this.InitializeComponent();
	}
}
