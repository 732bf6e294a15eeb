namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// Additional bars.
    /// </summary>
    public class WallAdditionalBarSettings
    {
        public WallSideSettings AdditionalBarSettings { get; set; }
    }
}
