/*
 * Code-behind for a user control that only initializes its XAML layout and adds no behaviour.
 */
using System.Windows.Controls;

namespace DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink
{
    /// <summary>
    /// Interaction logic for HostTypeInfo.xaml
    /// </summary>
    public partial class HostTypeInfo : UserControl
    {
        public HostTypeInfo()
        {
            InitializeComponent();
        }
    }
}
