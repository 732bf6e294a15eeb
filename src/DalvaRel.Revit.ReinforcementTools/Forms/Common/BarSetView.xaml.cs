using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.Common;

/// <summary>
/// Logika interakcji dla klasy BarSetView.xaml
/// </summary>
public partial class BarSetView : UserControl {
    public BarSetView() {
        // InitializeComponent builds the XAML tree; the named checkboxes are null before it.
        InitializeComponent();
    }
}
