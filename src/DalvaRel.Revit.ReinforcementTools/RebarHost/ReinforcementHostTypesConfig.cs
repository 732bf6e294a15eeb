using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DalvaRel.ElementUtils;
using DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModel;
using DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;

namespace DalvaRel.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// The links between the document's wall types and reinforcement configurations.
    /// </summary>
    public class ReinforcementHostTypesConfig : RebarHostTypesConfig
    {
        public ReinforcementHostTypesConfig(Document doc, IList<string> configurationNames, string linksFile)
            : base(CollectorUtils.GetElementsOfCategoryClass(doc, typeof(WallType)).Cast<WallType>(), configurationNames, linksFile)
        {
        }

        /// <summary>
        /// The host of the wall type, or null.
        /// </summary>
        public HostObjectAttrbutesAndLayerInfo FindInConfig(WallType wallType)
        {
            return (HostObjectAttrbutesAndLayerInfo)FindHost(wallType);
        }

        protected override RebarHostAndConfigInfoVM CreateHost(ElementType hostType, IList<string> configurationNames, string linkedConfigurationName)
        {
            return new HostObjectAttrbutesAndLayerInfo(hostType, configurationNames, linkedConfigurationName);
        }
    }
}
