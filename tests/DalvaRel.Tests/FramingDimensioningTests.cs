using System.Linq;
using Autodesk.Revit.DB;
using DalvaRel.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using DalvaRel.Revit.FramingDimensioning.BusinessLogic.Measure;
using DalvaRel.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

namespace DalvaRel.Tests;

public class FramingDimensioningTests
{
    [Fact]
    public void GroupingPutsParallelAndOppositeLinesTogether()
    {
        var lines = new[]
        {
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 0)),
            Line.CreateBound(new XYZ(5, 0, 0), new XYZ(7, 0, 0)),
            Line.CreateBound(new XYZ(3, 3, 2), new XYZ(1, 1, 2)),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 0, 3)),
            Line.CreateBound(new XYZ(2, 2, 0), new XYZ(-1, 2, 0))
        };

        var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count());

        Assert.Equal(new[] { 2, 2, 1 }, groups);
    }

    [Fact]
    public void MoveToKeepsTheMeasureLinesDirectionAndLength()
    {
        var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(1, 1, 0), new XYZ(4, 5, 0)) };

        measurement.MoveTo(new XYZ(10, 0, 2));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(10, 0, 2)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 4, 2)));
    }

    [Fact]
    public void OnlySlopedMeasurementsAreSloped()
    {
        Assert.False(new MeasurementBase().IsSlopedStrFraming());
        Assert.True(new MeasurementBase { MeasurementCategoryType = MeasurementCategory.Sloped }.IsSlopedStrFraming());
    }
}
