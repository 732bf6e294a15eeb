using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DalvaRel.Common.Model;

namespace DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModel
{
    /// <summary>
    /// A host type with its section and the reinforcement configuration linked to it.
    /// </summary>
    public class RebarHostAndConfigInfoVM
    {
        public RebarHostAndConfigInfoVM(ElementType hostType, IEnumerable<string> configurationNames, string linkedConfigurationName)
        {
            HostType = hostType;
            var section = new SimpleDisplayModel { Name = hostType.Name };
            RebartHostTypeInfo = new RebarHostConfigVM(hostType.Name, new[] { section }, section);
            var configs = configurationNames.Select(name => new RebarHostConfig { Name = name }).ToList();
            ConfigInfo = new RebarHostConfigVM(hostType.Name, configs, configs.FirstOrDefault(config => config.Name == linkedConfigurationName));
        }

        public ElementType HostType { get; }

        /// <summary>
        /// The type's name, and its section as the one item, selected.
        /// </summary>
        public RebarHostConfigVM RebartHostTypeInfo { get; }

        /// <summary>
        /// The configurations to choose from, the linked one selected.
        /// </summary>
        public RebarHostConfigVM ConfigInfo { get; }
    }
}
