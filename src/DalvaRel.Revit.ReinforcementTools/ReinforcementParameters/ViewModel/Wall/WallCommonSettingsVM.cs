using System.Windows;

namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall
{
    /// <summary>
    /// What the common settings tabs show.
    /// </summary>
    public class WallCommonSettingsVM
    {
        public Visibility MinCoverVisibility { get; set; }
    }
}
