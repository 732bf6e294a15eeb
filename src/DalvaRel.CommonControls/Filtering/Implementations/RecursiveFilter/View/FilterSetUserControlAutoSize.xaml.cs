using System.Windows.Controls;

namespace DalvaRel.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlAutoSize.xaml
/// </summary>
public partial class FilterSetUserControlAutoSize : UserControl
{
	public FilterSetUserControlAutoSize()
	{
		// Builds this control from its XAML; must run before its content is used.
		this.InitializeComponent();
	}
}
