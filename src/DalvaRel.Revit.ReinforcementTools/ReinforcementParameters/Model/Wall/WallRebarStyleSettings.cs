using Autodesk.Revit.DB.Structure;

namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// A bar or a hook, by its rebar style.
    /// </summary>
    public class WallRebarStyleSettings
    {
        public RebarStyle RebarStyle { get; set; }
    }
}
