using System.Collections.Generic;
using Autodesk.Revit.DB;
using DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModelHybrid
{
    /// <summary>
    /// A wall type with the reinforcement configuration linked to it.
    /// </summary>
    public class HostObjectAttrbutesAndLayerInfo : RebarHostAndConfigInfoVM
    {
        public HostObjectAttrbutesAndLayerInfo(ElementType hostType, IEnumerable<string> configurationNames, string linkedConfigurationName)
            : base(hostType, configurationNames, linkedConfigurationName)
        {
        }
    }
}
