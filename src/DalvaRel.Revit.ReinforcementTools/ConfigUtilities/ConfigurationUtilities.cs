using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalvaRel.Revit.ReinforcementTools.ConfigUtilities
{
    public static class ConfigurationUtilities
    {
        /// <summary>
        /// Brings a configuration saved by an older version up to date: each settings part it lacks
        /// is created, and with includeNestedParts the parts inside its parts too. Parts it has are
        /// kept.
        /// </summary>
        public static void CovertFromOldConfig(object config, bool includeNestedParts)
        {
            foreach (var property in GetPartProperties(config))
            {
                var part = property.GetValue(config);
                if (part == null)
                {
                    part = Activator.CreateInstance(property.PropertyType);
                    property.SetValue(config, part);
                }

                if (includeNestedParts)
                {
                    CovertFromOldConfig(part, true);
                }
            }
        }

        /// <summary>
        /// The properties of a configuration or part that hold settings parts: classes of this
        /// assembly.
        /// </summary>
        internal static IEnumerable<PropertyInfo> GetPartProperties(object config)
        {
            return config.GetType().GetProperties().Where(property =>
                property.PropertyType.IsClass && property.PropertyType.Assembly == typeof(ConfigurationUtilities).Assembly);
        }
    }
}
