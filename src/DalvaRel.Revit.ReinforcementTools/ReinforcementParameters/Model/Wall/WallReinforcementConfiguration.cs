namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// A wall reinforcement configuration: its name and its settings parts. A configuration saved
    /// by an older version may lack parts; ConfigurationUtilities.CovertFromOldConfig creates them.
    /// </summary>
    public class WallReinforcementConfiguration
    {
        public string ConfigurationName { get; set; }
        public WallMainBarSettings WallMainBars { get; set; }
        public WallEdgeBarSettings WallEdgeBars { get; set; }
        public WallDiagBarSettings WallDiagBars { get; set; }
        public WallUStirrupSettings WallUStirrups { get; set; }
        public WallConnectionSettings WallConnections { get; set; }
        public WallAdditionalBarSettings WallAdditionalBars { get; set; }
        public WallFabricSheetSettings WallFabricSheets { get; set; }
    }
}
