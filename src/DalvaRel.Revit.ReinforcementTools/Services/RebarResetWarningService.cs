using System;
using System.Collections.Generic;
using Ac.Mui;
using DalvaRel.Revit.ReinforcementTools.ConfigUtilities;
using DalvaRel.Revit.ReinforcementTools.ReinforcementParameters;

namespace DalvaRel.Revit.ReinforcementTools.Services
{
    public static class RebarResetWarningService
    {
        /// <summary>
        /// Shows one warning naming the configuration's bar settings whose bar type was reset; none
        /// when there are none.
        /// </summary>
        public static void ShowWarningsForConfiguration(object configuration)
        {
            var resetBarSettings = FindResetBarSettings(configuration);
            if (resetBarSettings.Count > 0)
            {
                ShowWarning(resetBarSettings);
            }
        }

        /// <summary>
        /// The paths of the bar settings inside the configuration whose bar type was reset.
        /// </summary>
        public static List<string> FindResetBarSettings(object configuration, string path = "")
        {
            var found = new List<string>();
            foreach (var property in ConfigurationUtilities.GetPartProperties(configuration))
            {
                var part = property.GetValue(configuration);
                var partPath = path + property.Name;
                if (part is IRebarBarType { IsRebarReset: true })
                {
                    found.Add(partPath);
                }

                if (part != null)
                {
                    found.AddRange(FindResetBarSettings(part, partPath + "."));
                }
            }

            return found;
        }

        private static void ShowWarning(List<string> resetBarSettings)
        {
            System.Windows.MessageBox.Show(
                Localization.GetString("msgRebarTypeReset", "The bar type was reset in these settings:") + Environment.NewLine +
                string.Join(Environment.NewLine, resetBarSettings),
                Localization.GetString("labelWarning", "Warning"),
                System.Windows.MessageBoxButton.OK,
                System.Windows.MessageBoxImage.Warning);
        }
    }
}
