/*
 * WPF user control with no logic of its own; the constructor only builds its markup-defined
 * content.
 */
using System.Windows.Controls;


namespace DalvaRel.CommonControls.UI.ItemsSelection {
    /// <summary>ListViewItemSelectionView.xaml の相互作用ロジック</summary>
    public partial class ListViewItemSelectionView : UserControl {
        /// <summary>コンストラクタ</summary>
        public ListViewItemSelectionView() {
            // Loads the XAML layout; named elements from the markup do not exist until this runs.
            InitializeComponent();
        }
    }
}
