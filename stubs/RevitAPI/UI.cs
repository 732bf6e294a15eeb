// Stand-in for the Revit API (Autodesk.Revit.DB.Structure and Autodesk.Revit.UI): plain types
// with the members the suite calls. Revit is a CAD host and is not rebuilt here.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType
    {
        NonStructural,
        Beam,
        Column
    }

    public enum RebarStyle
    {
        Standard
    }
}

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Succeeded,
        Failed
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        public Selection.Selection Selection { get; } = new Selection.Selection();
    }
}

namespace Autodesk.Revit.UI.Selection
{
    /// <summary>
    /// The selected element ids, in selection order.
    /// </summary>
    public class Selection
    {
        private List<ElementId> _ids = new List<ElementId>();

        public ICollection<ElementId> GetElementIds() => new List<ElementId>(_ids);

        public void SetElementIds(ICollection<ElementId> ids) => _ids = new List<ElementId>(ids);
    }
}
