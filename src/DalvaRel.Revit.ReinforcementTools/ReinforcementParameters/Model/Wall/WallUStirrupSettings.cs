namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// U- and O-stirrups around openings, doors and windows, and along the perimeter.
    /// </summary>
    public class WallUStirrupSettings
    {
        public WallSideSettings OpeningSettings { get; set; }
        public WallSideSettings DoorSettings { get; set; }
        public WallSideSettings WindowSettings { get; set; }
        public WallPerimeterUStirrupSettings PerimeterUStirrupSettings { get; set; }
    }
}
