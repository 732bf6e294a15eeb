using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DalvaRel.Common.Model;

namespace DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModel
{
    /// <summary>
    /// A named choice among display items: the configurations of a host type, or its sections.
    /// </summary>
    public class RebarHostConfigVM : INotifyPropertyChanged
    {
        private DisplayModel _selectedConfig;

        public RebarHostConfigVM(string name, IEnumerable<DisplayModel> configs, DisplayModel selectedConfig)
        {
            Name = name;
            Configs = new ObservableCollection<DisplayModel>(configs);
            _selectedConfig = selectedConfig;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name { get; }

        public ObservableCollection<DisplayModel> Configs { get; }

        public DisplayModel SelectedConfig
        {
            get => _selectedConfig;
            set
            {
                _selectedConfig = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedConfig)));
            }
        }
    }
}
