namespace DalvaRel.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

/// <summary>
/// A tab of a tree node: its header, the key of the data template that shows it, and its data.
/// </summary>
public interface ITreeViewTabProvider
{
    string TAG { get; }
    string DisplayName { get; }
    object Data { get; }
}
