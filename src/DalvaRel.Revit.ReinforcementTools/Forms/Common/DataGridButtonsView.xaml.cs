using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.Common;

/// <summary>
/// Logika interakcji dla klasy DataGridButtonsView.xaml
/// </summary>
public partial class DataGridButtonsView : UserControl {
    public DataGridButtonsView() {
        // Creates the six named buttons from XAML; they are null before this.
        InitializeComponent();
    }
}
