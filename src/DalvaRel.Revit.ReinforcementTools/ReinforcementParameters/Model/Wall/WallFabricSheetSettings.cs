namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// Fabric sheets.
    /// </summary>
    public class WallFabricSheetSettings
    {
        public WallSideSettings AreaFabricSheetSettings { get; set; }
    }
}
