namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// Diagonal bars around openings, doors, windows and the perimeter.
    /// </summary>
    public class WallDiagBarSettings
    {
        public WallSideSettings OpeningSettings { get; set; }
        public WallSideSettings DoorSettings { get; set; }
        public WallSideSettings WindowSettings { get; set; }
        public WallSideSettings PerimeterSettings { get; set; }
    }
}
