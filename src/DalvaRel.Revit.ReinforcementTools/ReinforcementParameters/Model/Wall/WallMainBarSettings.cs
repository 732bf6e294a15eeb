namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// Main bars of the external and the internal layer.
    /// </summary>
    public class WallMainBarSettings
    {
        public WallLayerBarSettings ExternalLayerMainBarSettings { get; set; }
        public WallLayerBarSettings InternalLayerMainBarSettings { get; set; }
    }
}
