using DalvaRel.Common.Model;

namespace DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModel
{
    /// <summary>
    /// A reinforcement configuration that a host type can be linked to.
    /// </summary>
    public class RebarHostConfig : DisplayModel
    {
        public bool DeleteMark { get; set; }
    }
}
