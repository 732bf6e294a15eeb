/*
 * Code-behind for a control that turns a combo box selection into a bubbling routed event. When a
 * ComboBox whose DataContext is a RebarHostConfigVM reports a selection, the Name of the selected
 * DisplayModel is raised as ConfigurationSelected, so any ancestor element can react without
 * holding a reference to this control.
 */
using System.Windows;
using System.Windows.Controls;
using DalvaRel.Revit.ReinforcementTools.Events;
using DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink
{
    /// <summary>
    /// Interaction logic for BeamReinfConfig.xaml
    /// </summary>
    public partial class BeamReinfConfig : UserControl
    {
        public BeamReinfConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bubble routing lets parent elements subscribe, and the CLR event below only forwards to
        /// AddHandler and RemoveHandler.
        /// </summary>
        public static readonly RoutedEvent ConfigurationSelectedEvent = EventManager.RegisterRoutedEvent(
            nameof(ConfigurationSelected),
            RoutingStrategy.Bubble,
            typeof(ConfigurationSelectedEventHandler),
            typeof(BeamReinfConfig));

        public delegate void ConfigurationSelectedEventHandler(object sender, RebarConfigurationSelectedEventArgs args);

        public event ConfigurationSelectedEventHandler ConfigurationSelected
        {
            add => AddHandler(ConfigurationSelectedEvent, value);
            remove => RemoveHandler(ConfigurationSelectedEvent, value);
        }

        private void HandleConfigurationSelection(object sender, System.EventArgs eventArgs)
        {
            try
            {
                if (sender is ComboBox comboBox && comboBox.DataContext is RebarHostConfigVM)
                {
                    // If the selected item is null or not a DisplayModel, the Name access throws,
                    // and the catch below swallows it, so no event is raised.
                    RaiseEvent(new RebarConfigurationSelectedEventArgs(ConfigurationSelectedEvent, this, (comboBox.SelectedItem as DalvaRel.Common.Model.DisplayModel).Name));
                }
            }
            catch
            {
            }
        }

    }
}
