/*
 * Tab item for the tree configuration window that sets the base class's TAG and DisplayName from
 * its constructor arguments.
 */
using DalvaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace DalvaRel.Revit.ReinforcementTools.View
{
    public class TreeWindowTabs : MouseMoveChangeImageTabBase
    {
        public TreeWindowTabs(string displayName, string tag)
        {
            base.TAG = tag;
            base.DisplayName = displayName;
        }
    }
}
