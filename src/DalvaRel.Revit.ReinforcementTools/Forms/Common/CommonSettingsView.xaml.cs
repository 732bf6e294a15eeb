using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.Common;

/// <summary>
/// Logika interakcji dla klasy CommonSettingsView.xaml
/// </summary>
public partial class CommonSettingsView : UserControl {
    public CommonSettingsView() {
        // Must run before any code touches the named checkboxes or PartitionCoBx.
        InitializeComponent();
    }
}
