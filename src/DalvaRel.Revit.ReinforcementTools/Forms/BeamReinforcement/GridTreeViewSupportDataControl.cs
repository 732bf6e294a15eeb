using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement
{
    /// <summary>
    /// The control that SupportItemInConfigView hosts.
    /// </summary>
    public class GridTreeViewSupportDataControl : UserControl
    {
        public GridTreeViewSupportDataControl()
        {
            Content = new SupportItemInConfigData();
        }
    }
}
