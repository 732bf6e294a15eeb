using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.Common;

/// <summary>
/// Logika interakcji dla klasy CoversView.xaml
/// </summary>
public partial class CoversView : UserControl {
    public CoversView() {
        // Loads CoversView.xaml; the cover combo boxes exist only after this call.
        InitializeComponent();
    }
}
