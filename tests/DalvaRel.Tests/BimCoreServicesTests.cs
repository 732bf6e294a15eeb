using Autodesk.Revit.DB;
using DalvaRel.BimCore.Services.ElementProviders;
using Xunit;

namespace DalvaRel.Tests;

public class BimCoreServicesTests
{
    [Fact]
    public void ProviderGivesTheDocumentsElementsOfItsType()
    {
        var doc = new Document();
        var wall1 = doc.Add(new Wall());
        doc.Add(new FamilyInstance());
        var wall2 = doc.Add(new Wall());

        Assert.Equal(new Element[] { wall1, wall2 }, new ElementsProviderOfType(typeof(Wall)).Provide(doc));
    }
}
