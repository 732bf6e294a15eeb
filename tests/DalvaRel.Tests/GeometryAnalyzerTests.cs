using System.Collections.Generic;
using DalvaRel.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using DalvaRel.GeometryAnalyzer.Models;
using Xunit;

namespace DalvaRel.Tests;

public class GeometryAnalyzerTests
{
    [Fact]
    public void EmptyPrecollectorHandsBackItsOwnCuts()
    {
        var precollector = new CutsPrecollectorEmpty();
        precollector.Cuts.Add(new CutInfo());

        Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo>()));
    }
}
