/*
 * WPF user control code-behind whose shown part only loads the control's XAML-defined content on
 * construction.
 */
namespace DalvaRel.CommonControls.UI.ItemsSelection {
    using System.Windows;
    using System.Windows.Controls;


    /// <summary>
    /// SimpleMultiSelectionUserControl
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : System.Windows.Controls.UserControl {

        public SimpleMultiSelectionUserControl() {
            // Builds the control from its XAML markup; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
