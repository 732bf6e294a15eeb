using System.ComponentModel;
using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement
{
    /// <summary>
    /// Interaction logic for StirrupRebarAddCoverConfig.xaml
    /// </summary>
    public partial class StirrupRebarAddCoverConfig : UserControl
    {
        public StirrupRebarAddCoverConfig()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Headers are 1-based and recomputed from each row's current index, so numbering stays
        /// sequential after rows are added, removed or reordered.
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Correct row header numbering (1, 2, 3...) when rows are (re)generated
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            // Any exception while renumbering is swallowed so the row being loaded still appears.
            try
            {
                // Also update existing rows to reflect any reordering/binding changes
                for (int i = 0; i < dg.Items.Count; i++)
                {
                    // ContainerFromIndex returns null for rows with no generated container, and
                    // those rows are skipped.
                    if (dg.ItemContainerGenerator.ContainerFromIndex(i) is DataGridRow row)
                    {
                        // Show as 1, 2, 3 ... instead of RowIndex starting at 0
                        row.Header = (row.GetIndex() + 1).ToString();
                    }
                }
            }
            catch
            {
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
