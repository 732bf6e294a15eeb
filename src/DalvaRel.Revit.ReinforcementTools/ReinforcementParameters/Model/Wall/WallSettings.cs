namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// A settings part that its tab shows as a whole.
    /// </summary>
    public class WallSettings
    {
    }
}
