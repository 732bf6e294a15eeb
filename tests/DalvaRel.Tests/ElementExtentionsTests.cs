using Autodesk.Revit.DB;
using DalvaRel.ElementExtentions.StorageClasses;
using Xunit;

namespace DalvaRel.Tests;

public class ElementExtentionsTests
{
    [Fact]
    public void DeleteRemovesTheFirstItemWithTheSameUniqueIdOnly()
    {
        var host = new Element { UniqueId = "host" };
        var inserted = new Element { UniqueId = "inserted" };
        var data = new InsertedElementData();
        var first = data.AddItem(host, inserted);
        data.AddItem(new InsertedElementDataItem { RelatedElement = host, InsertedElement = new Element { UniqueId = "other" } });
        var duplicate = data.AddItem(host, inserted);

        data.Delete(new Element { UniqueId = "inserted" });

        Assert.Equal(2, data.Items.Count);
        Assert.DoesNotContain(first, data.Items);
        Assert.Same(duplicate, data.Items[1]);
        Assert.Same(host, duplicate.RelatedElement);
    }
}
