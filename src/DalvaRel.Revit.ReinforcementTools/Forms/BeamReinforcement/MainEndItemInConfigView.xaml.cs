using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement;

/// <summary>
/// Interaction logic for MainEndItemInConfigView.xaml
/// </summary>
public partial class MainEndItemInConfigView : UserControl
{
    /// <summary>
    /// Layout lives entirely in the XAML, which hosts a GridTreeViewDataControl.
    /// </summary>
    public MainEndItemInConfigView()
    {
        InitializeComponent();
    }
}
