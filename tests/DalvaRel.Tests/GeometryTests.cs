using System.Linq;
using Autodesk.Revit.DB;
using DalvaRel.Geometry;
using Xunit;

namespace DalvaRel.Tests;

public class GeometryTests
{
    [Fact]
    public void LineComparerDropsRepeatedLinesOnly()
    {
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
        var repeated = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
        var reversed = Line.CreateBound(new XYZ(1, 2, 0), new XYZ(0, 0, 0));
        var moved = Line.CreateBound(new XYZ(0, 0, 1), new XYZ(1, 2, 1));

        var distinct = new[] { line, repeated, reversed, moved }.Distinct(new LineComparer()).ToList();

        Assert.Equal(new[] { line, reversed, moved }, distinct);
        var comparer = new LineComparer();
        Assert.True(comparer.Equals(null, null));
        Assert.False(comparer.Equals(line, null));
        Assert.False(comparer.Equals(null, line));
    }
}
