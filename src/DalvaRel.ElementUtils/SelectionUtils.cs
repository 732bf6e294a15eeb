using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace DalvaRel.ElementUtils;

public static class SelectionUtils {
    /// <summary>
    /// The selected elements of the document, in selection order.
    /// </summary>
    public static List<Element> GetElementsFromSelection(UIDocument uiDoc) {
        return uiDoc.Selection.GetElementIds().Select(uiDoc.Document.GetElement).ToList();
    }
}
