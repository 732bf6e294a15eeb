using System.Windows;

namespace DalvaRel.Revit.ReinforcementTools.Events
{
    /// <summary>
    /// Raised when a reinforcement configuration is chosen; carries the chosen configuration's name.
    /// </summary>
    public class RebarConfigurationSelectedEventArgs : RoutedEventArgs
    {
        public RebarConfigurationSelectedEventArgs(RoutedEvent routedEvent, object source, string configurationName)
            : base(routedEvent, source)
        {
            ConfigurationName = configurationName;
        }

        public string ConfigurationName { get; }
    }
}
