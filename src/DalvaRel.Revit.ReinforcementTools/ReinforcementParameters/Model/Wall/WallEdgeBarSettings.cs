namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// Edge bars around openings, doors, windows and the perimeter, and additional edge bars.
    /// </summary>
    public class WallEdgeBarSettings
    {
        public WallSideSettings OpeningsSettings { get; set; }
        public WallSideSettings DoorSettings { get; set; }
        public WallSideSettings WindowSettings { get; set; }
        public WallSideSettings PerimeterSettings { get; set; }
        public WallSideSettings AdditionalSettings { get; set; }
    }
}
