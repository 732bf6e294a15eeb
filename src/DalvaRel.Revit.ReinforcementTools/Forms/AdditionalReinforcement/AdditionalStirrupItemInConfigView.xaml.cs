/*
 * Code-behind for a user control that only initializes its XAML layout and adds no behaviour of
 * its own.
 */
using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.AdditionalReinforcement;

/// <summary>
/// Interaction logic for AdditionalStirrupItemInConfigView.xaml
/// </summary>
public partial class AdditionalStirrupItemInConfigView : UserControl
{
    public AdditionalStirrupItemInConfigView()
    {
        InitializeComponent();
    }
}
