namespace DalvaRel.TreeListViewControl.TreeListViewCustom;

/// <summary>
/// Text change behaviour of the tree list view's cells; the preloader only constructs it.
/// </summary>
public class TextChangedBehavior
{
}
