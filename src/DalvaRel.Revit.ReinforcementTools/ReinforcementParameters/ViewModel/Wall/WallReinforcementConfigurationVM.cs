using DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall
{
    /// <summary>
    /// Wraps a wall reinforcement configuration for its tabs: each settings part is the
    /// configuration's own, so edits on a tab change the configuration.
    /// </summary>
    public class WallReinforcementConfigurationVM
    {
        private readonly WallReinforcementConfiguration _configuration;

        public WallReinforcementConfigurationVM(WallReinforcementConfiguration configuration)
        {
            _configuration = configuration;
        }

        public WallCommonSettingsVM CommonSettings { get; } = new WallCommonSettingsVM();
        public WallMainBarSettings WallMainBars => _configuration.WallMainBars;
        public WallEdgeBarSettings WallEdgeBars => _configuration.WallEdgeBars;
        public WallDiagBarSettings WallDiagBars => _configuration.WallDiagBars;
        public WallUStirrupSettings WallUStirrups => _configuration.WallUStirrups;
        public WallConnectionSettings WallConnections => _configuration.WallConnections;
        public WallAdditionalBarSettings WallAdditionalBars => _configuration.WallAdditionalBars;
        public WallFabricSheetSettings WallFabricSheets => _configuration.WallFabricSheets;
    }
}
