namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// Horizontal and vertical stirrups along the perimeter.
    /// </summary>
    public class WallPerimeterUStirrupSettings
    {
        public WallUStirrupBarSettings HorizontalPerimeterUStirrupSettings { get; set; }
        public WallUStirrupBarSettings VerticalPerimeterUStirrupSettings { get; set; }
    }
}
