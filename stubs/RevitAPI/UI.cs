// Stand-in for the Revit API (Autodesk.Revit.DB.Structure and Autodesk.Revit.UI): plain types
// with the members the suite calls. Revit is a CAD host and is not rebuilt here.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType
    {
        NonStructural,
        Beam,
        Column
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
    }
}
