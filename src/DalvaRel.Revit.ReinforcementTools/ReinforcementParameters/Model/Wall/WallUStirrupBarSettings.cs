using DalvaRel.Common.Model;
using DalvaRel.Revit.ReinforcementTools.Enums;

namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// Stirrup bars of one direction, with their bar type.
    /// </summary>
    public class WallUStirrupBarSettings : IRebarBarType
    {
        public WallRebarStyleSettings RebarBar { get; set; }
        public WallRebarStyleSettings OStirrupHook { get; set; }
        public OwnerProperty Owner { get; set; }
        public DisplayModel RebarBarType { get; set; }
        public bool IsRebarReset { get; set; }
    }
}
