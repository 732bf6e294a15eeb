using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement
{
    /// <summary>
    /// The control that MainEndItemInConfigView hosts.
    /// </summary>
    public class GridTreeViewDataControl : UserControl
    {
    }
}
