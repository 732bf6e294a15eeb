namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// A settings part with settings per side.
    /// </summary>
    public class WallSideSettings
    {
        public WallSettings SideSettings { get; set; }
    }
}
