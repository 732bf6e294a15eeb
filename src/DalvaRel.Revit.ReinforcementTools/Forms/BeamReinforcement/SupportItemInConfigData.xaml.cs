using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement
{
    /// <summary>
    /// Interaction logic for SupportItemInConfigData.xaml
    /// </summary>
    public partial class SupportItemInConfigData : UserControl
    {
        public SupportItemInConfigData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both grids in the XAML use this handler. e.Row belongs to whichever grid raised it, but
        /// the loop always renumbers dg.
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
                    // Rows with no generated container give null here and are skipped.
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
