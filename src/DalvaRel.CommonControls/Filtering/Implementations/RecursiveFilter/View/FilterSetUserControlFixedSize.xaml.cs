using System.Windows.Controls;

namespace DalvaRel.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlFixedSize.xaml
/// </summary>
public partial class FilterSetUserControlFixedSize : UserControl
{
	public FilterSetUserControlFixedSize()
	{
		// Builds this control from its XAML; must run before its content is used.
		this.InitializeComponent();
	}
}
