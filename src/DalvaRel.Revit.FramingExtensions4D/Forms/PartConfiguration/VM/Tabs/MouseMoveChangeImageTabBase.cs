using DalvaRel.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace DalvaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

/// <summary>
/// A configuration tab: TAG picks the data template that shows Data, DisplayName is the header.
/// </summary>
public class MouseMoveChangeImageTabBase : ITreeViewTabProvider
{
    public string TAG { get; set; }
    public string DisplayName { get; set; }
    public object Data { get; set; }
}
