using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement
{
    /// <summary>
    /// The control that AdditionalStirrupItemInConfigView hosts.
    /// </summary>
    public class GridTreeViewAdditionalStirrupDataControl : UserControl
    {
        public GridTreeViewAdditionalStirrupDataControl()
        {
            Content = new AdditionalReinforcement.AdditionalStirrupItemInConfigData();
        }
    }
}
