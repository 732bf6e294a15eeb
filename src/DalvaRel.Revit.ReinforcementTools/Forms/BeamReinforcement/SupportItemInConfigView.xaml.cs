using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement;

/// <summary>
/// Interaction logic for SupportItemInConfigView.xaml
/// </summary>
public partial class SupportItemInConfigView : UserControl
{
    /// <summary>
    /// Layout lives entirely in the XAML, which hosts a GridTreeViewSupportDataControl.
    /// </summary>
    public SupportItemInConfigView()
    {
        InitializeComponent();
    }
}
