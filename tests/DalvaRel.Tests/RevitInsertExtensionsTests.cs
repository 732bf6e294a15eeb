using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DalvaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using DalvaRel.Revit.InsertExtensions.Common.EqualityComparers;
using DalvaRel.Revit.InsertExtensions.Model;
using DalvaRel.Revit.InsertExtensions.Model.Base;
using DalvaRel.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace DalvaRel.Tests;

public class RevitInsertExtensionsTests
{
    private class CountingSearcher : IElementSearcher
    {
        public int Calls;
        public List<Tuple<Element, Transform>> Found = new();

        public IEnumerable<Tuple<Element, Transform>> SearchElements(ElementHost elementHost, SDRule rule)
        {
            Calls++;
            return Found;
        }
    }

    private class Finder : CachedIntersectionFinder
    {
        public Finder(IElementSearcher searcher) : base(new ElementHost(), new SDRule(), searcher)
        {
        }

        public List<Tuple<Element, Transform>> Light() => GetIntersectingElementsLight().ToList();

        public List<Tuple<Element, Transform, Line, XYZ, Line>> Crossings(Line line, List<Plane> planes, List<XYZ> directions) =>
            GetIntesectingElements(line, planes, directions).ToList();
    }

    private static Element Stud(XYZ start, XYZ end) =>
        new Element { Location = new LocationCurve { Curve = Line.CreateBound(start, end) } };

    private static Plane PlaneAtX(double x) => Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(x, 0, 0));

    [Fact]
    public void CachedFinderSearchesOnceAndAnswersFromItsCache()
    {
        var searcher = new CountingSearcher();
        searcher.Found.Add(Tuple.Create(Stud(new XYZ(0, 0, 0), new XYZ(2, 0, 0)), Transform.Identity));
        var finder = new Finder(searcher);
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 5, 0));

        var first = finder.Crossings(line, new List<Plane> { PlaneAtX(1) }, new List<XYZ> { new XYZ(1, 0, 0) });
        var second = finder.Crossings(line, new List<Plane>(), new List<XYZ>());
        finder.Light();

        Assert.Single(first);
        Assert.Equal(first, second);
        Assert.Equal(1, searcher.Calls);
    }

    [Fact]
    public void FinderKeepsMovedLinesCrossingAPlaneInASearchDirection()
    {
        var ahead = Stud(new XYZ(4, 1, 0), new XYZ(10, 1, 0));
        var moved = Stud(new XYZ(0, 2, 0), new XYZ(2, 2, 0));
        var searcher = new CountingSearcher();
        searcher.Found.AddRange(new[]
        {
            Tuple.Create(ahead, Transform.Identity),
            Tuple.Create(moved, Transform.CreateTranslation(new XYZ(8, 0, 0))),
            Tuple.Create(Stud(new XYZ(0, 3, 0), new XYZ(2, 3, 0)), Transform.Identity),
            Tuple.Create(Stud(new XYZ(9, 4, 0), new XYZ(9, 4, 3)), Transform.Identity),
            Tuple.Create(new Element(), Transform.Identity)
        });
        var line = Line.CreateBound(new XYZ(8, 0, 0), new XYZ(12, 0, 0));

        var crossings = new Finder(searcher).Crossings(line, new List<Plane> { PlaneAtX(5), PlaneAtX(9) }, new List<XYZ> { new XYZ(1, 0, 0) });

        Assert.Equal(new[] { ahead, moved }, crossings.Select(c => c.Item1));
        Assert.True(crossings[0].Item4.IsAlmostEqualTo(new XYZ(9, 1, 0)));
        Assert.True(crossings[1].Item4.IsAlmostEqualTo(new XYZ(9, 2, 0)));
        Assert.Same(((LocationCurve)moved.Location).Curve, crossings[1].Item3);
        Assert.Same(line, crossings[1].Item5);
    }

    [Fact]
    public void DefaultComparerUsesTheItemsOwnEquality()
    {
        var ids = new[] { new ElementId(1), new ElementId(1), new ElementId(2) };

        Assert.Equal(new long[] { 1, 2 }, ids.Distinct(new DefaultEqualityComparer<ElementId>()).Select(id => id.Value));
    }
}
