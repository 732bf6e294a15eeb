using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using DalvaRel.CommonControls.HelperClasses;
using DalvaRel.ElementUtils;
using DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace DalvaRel.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// The links between host types and reinforcement configurations. The links file maps each
    /// type's UniqueId to the name of its configuration.
    /// </summary>
    public class RebarHostTypesConfig
    {
        private readonly string _linksFile;
        private readonly Dictionary<string, string> _links;

        /// <summary>
        /// One host per family type that the document's family instances of that kind use.
        /// </summary>
        public RebarHostTypesConfig(Document doc, StructuralType structuralType, IList<string> configurationNames, string linksFile)
            : this(CollectorUtils.GetElementsOfCategoryClass(doc, typeof(FamilyInstance)).Cast<FamilyInstance>()
                       .Where(instance => instance.StructuralType == structuralType)
                       .GroupBy(instance => instance.Symbol.Id, instance => instance.Symbol)
                       .Select(types => types.First()),
                   configurationNames, linksFile)
        {
        }

        protected RebarHostTypesConfig(IEnumerable<ElementType> hostTypes, IList<string> configurationNames, string linksFile)
        {
            _linksFile = linksFile;
            _links = (File.Exists(linksFile) ? JsonDeserializer<Dictionary<string, string>>.DeserializeJson(File.ReadAllText(linksFile)) : null)
                     ?? new Dictionary<string, string>();
            foreach (var hostType in hostTypes)
            {
                _links.TryGetValue(hostType.UniqueId, out var linkedConfigurationName);
                Hosts.Add(CreateHost(hostType, configurationNames, linkedConfigurationName));
            }
        }

        public ObservableCollection<RebarHostAndConfigInfoVM> Hosts { get; } = new ObservableCollection<RebarHostAndConfigInfoVM>();

        /// <summary>
        /// The host of the instance's type, or null.
        /// </summary>
        public RebarHostAndConfigInfoVM FindInConfig(FamilyInstance familyInstance)
        {
            return FindHost(familyInstance.Symbol);
        }

        /// <summary>
        /// Writes each type's chosen configuration to the links file, keeping the links of types
        /// that this document lacks.
        /// </summary>
        public void Persist()
        {
            foreach (var host in Hosts.Where(host => host.ConfigInfo.SelectedConfig != null))
            {
                _links[host.HostType.UniqueId] = host.ConfigInfo.SelectedConfig.Name;
            }

            File.WriteAllText(_linksFile, JsonDeserializer<Dictionary<string, string>>.Serialize(_links));
        }

        protected RebarHostAndConfigInfoVM FindHost(ElementType hostType)
        {
            return Hosts.FirstOrDefault(host => host.HostType.Id.Equals(hostType.Id));
        }

        protected virtual RebarHostAndConfigInfoVM CreateHost(ElementType hostType, IList<string> configurationNames, string linkedConfigurationName)
        {
            return new RebarHostAndConfigInfoVM(hostType, configurationNames, linkedConfigurationName);
        }
    }
}
