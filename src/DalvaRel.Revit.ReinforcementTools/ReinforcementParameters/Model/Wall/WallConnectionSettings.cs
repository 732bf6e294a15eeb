namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// Bars of L and T wall connections.
    /// </summary>
    public class WallConnectionSettings
    {
        public WallLConnectionSettings LConnectionSettings { get; set; }
        public WallSideSettings TConnectionSettings { get; set; }
    }
}
