namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// Vertical and horizontal bars of one layer.
    /// </summary>
    public class WallLayerBarSettings
    {
        public WallSettings VerticalBarSettings { get; set; }
        public WallSettings HorizontalBarSettings { get; set; }
    }
}
