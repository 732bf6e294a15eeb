using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DalvaRel.ElementUtils;
using Xunit;

namespace DalvaRel.Tests;

public class ElementUtilsTests
{
    [Fact]
    public void SelectionGivesTheSelectedElementsInSelectionOrder()
    {
        var doc = new Document();
        var wall = doc.Add(new Wall());
        doc.Add(new Wall());
        var beam = doc.Add(new FamilyInstance());
        var uiDoc = new UIDocument(doc);
        uiDoc.Selection.SetElementIds(new List<ElementId> { beam.Id, wall.Id });

        Assert.Equal(new Element[] { beam, wall }, SelectionUtils.GetElementsFromSelection(uiDoc));
    }
}
