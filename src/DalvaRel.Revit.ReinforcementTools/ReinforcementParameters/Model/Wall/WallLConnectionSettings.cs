namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// Bars of the four corners of an L connection.
    /// </summary>
    public class WallLConnectionSettings
    {
        public WallSettings LOuter { get; set; }
        public WallSettings BOuter { get; set; }
        public WallSettings LInner { get; set; }
        public WallSettings BInner { get; set; }
    }
}
