/*
 * Contract for objects that expose an OwnerProperty owner, a DisplayModel bar type and a reset
 * flag, all of which callers can both read and replace.
 */
using DalvaRel.Common.Model;
using DalvaRel.Revit.ReinforcementTools.Enums;

namespace DalvaRel.Revit.ReinforcementTools.ReinforcementParameters
{
    public interface IRebarBarType
    {
        OwnerProperty Owner { get; set; }
        DisplayModel RebarBarType { get; set; }
        bool IsRebarReset { get; set; }
    }
}
