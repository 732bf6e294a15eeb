using System.Windows.Controls;

namespace DalvaRel.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterRuleUserControl.xaml
/// </summary>
public partial class FilterRuleUserControl : UserControl
{
    public FilterRuleUserControl()
    {
        // Loads the XAML; cbSearchBy, cbFilterCriterias and tbSearch are null before this.
        this.InitializeComponent();
    }
}
