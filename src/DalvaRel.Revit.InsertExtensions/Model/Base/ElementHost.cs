namespace DalvaRel.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element that details are inserted on; finders hand it on to their element searcher.
    /// </summary>
    public class ElementHost
    {
    }
}
