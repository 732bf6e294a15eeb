using System.Windows.Controls;

namespace DalvaRel.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControl.xaml
/// </summary>
public partial class FilterSetUserControl : UserControl
{
	public FilterSetUserControl()
	{
		// Builds this control from its XAML; must run before its content is used.
		this.InitializeComponent();
	}
}
