using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using DalvaRel.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using DalvaRel.Revit.ReinforcementTools.ConfigUtilities;
using DalvaRel.Revit.ReinforcementTools.RebarHost;
using DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using DalvaRel.Revit.ReinforcementTools.Services;
using DalvaRel.Revit.ReinforcementTools.View.Wall;
using Xunit;

namespace DalvaRel.Tests;

public class ReinforcementToolsTests : IDisposable
{
    private static readonly string[] Configurations = { "K1", "K2" };
    private readonly string _linksFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
    private readonly Document _doc = new();

    public void Dispose() => File.Delete(_linksFile);

    private FamilyInstance Instance(FamilySymbol type, StructuralType kind) =>
        _doc.Add(new FamilyInstance { Symbol = type, StructuralType = kind });

    [Fact]
    public void FindInConfigGivesTheSelectedBeamsOrColumnsType()
    {
        var beamType = _doc.Add(new FamilySymbol { Name = "HEA 200" });
        var columnType = _doc.Add(new FamilySymbol { Name = "Pelare 300" });
        var beam = Instance(beamType, StructuralType.Beam);
        Instance(new FamilySymbol { Id = beamType.Id, Name = "HEA 200" }, StructuralType.Beam);
        var column = Instance(columnType, StructuralType.Column);

        var beams = new RebarHostTypesConfig(_doc, StructuralType.Beam, Configurations, _linksFile);
        var columns = new RebarHostTypesConfig(_doc, StructuralType.Column, Configurations, _linksFile);

        Assert.Same(beamType, Assert.Single(beams.Hosts).HostType);
        Assert.Same(beams.Hosts[0], beams.FindInConfig(beam));
        Assert.Same(columnType, columns.FindInConfig(column).HostType);
        Assert.Null(beams.FindInConfig(column));
    }

    [Fact]
    public void PersistedBeamChoiceShowsInANewConfigOnTheSameFile()
    {
        var linked = Instance(_doc.Add(new FamilySymbol { Name = "HEA 200" }), StructuralType.Beam);
        var unlinked = Instance(_doc.Add(new FamilySymbol { Name = "HEA 300" }), StructuralType.Beam);
        var config = new RebarHostTypesConfig(_doc, StructuralType.Beam, Configurations, _linksFile);
        var host = config.FindInConfig(linked);
        Assert.Null(host.ConfigInfo.SelectedConfig);

        host.ConfigInfo.SelectedConfig = host.ConfigInfo.Configs[1];
        config.Persist();

        var reloaded = new RebarHostTypesConfig(_doc, StructuralType.Beam, Configurations, _linksFile);
        Assert.Equal("K2", reloaded.FindInConfig(linked).ConfigInfo.SelectedConfig.Name);
        Assert.Null(reloaded.FindInConfig(unlinked).ConfigInfo.SelectedConfig);
    }

    [Fact]
    public void WallConfigFindsWallTypesAndKeepsTheirChoice()
    {
        var concrete = _doc.Add(new WallType { Name = "Betong 200" });
        _doc.Add(new WallType { Name = "Tegel" });
        var config = new ReinforcementHostTypesConfig(_doc, Configurations, _linksFile);
        var host = config.FindInConfig(concrete);
        Assert.Equal(2, config.Hosts.Count);
        Assert.Same(concrete, host.HostType);
        Assert.Null(config.FindInConfig(new WallType { Id = new ElementId(99) }));

        host.ConfigInfo.SelectedConfig = host.ConfigInfo.Configs[0];
        config.Persist();

        Assert.Equal("K1", new ReinforcementHostTypesConfig(_doc, Configurations, _linksFile).FindInConfig(concrete).ConfigInfo.SelectedConfig.Name);
    }

    [Fact]
    public void TempMirrorsAddedItemsAndARemovedBlockIntoTheConfiguration()
    {
        var config = new CustomConfigBaseBase();
        var temp = new WallReinforcementTreeWindowVm.Temp(config);
        var items = Enumerable.Range(0, 5).Select(_ => new CustomJoinItemWithType()).ToList();

        temp.CollectionChanged(null, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, items, 0));
        temp.CollectionChanged(null, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, items.GetRange(1, 2), 1));

        Assert.Equal(new[] { items[0], items[3], items[4] }, config.Items.Select(item => item.Item));

        // An item inserted inside the source lands at the same place, so a later removal by index
        // takes out the right one.
        var inserted = new CustomJoinItemWithType();
        temp.CollectionChanged(null, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, inserted, 1));
        temp.CollectionChanged(null, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, items[3], 2));

        Assert.Equal(new[] { items[0], inserted, items[4] }, config.Items.Select(item => item.Item));
    }

    [Fact]
    public void WarningServiceFindsTheResetBarSettingsOnly()
    {
        var config = new WallReinforcementConfiguration();
        ConfigurationUtilities.CovertFromOldConfig(config, true);
        Assert.Empty(RebarResetWarningService.FindResetBarSettings(config));

        config.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.IsRebarReset = true;

        Assert.Equal(new[] { "WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings" },
            RebarResetWarningService.FindResetBarSettings(config));
    }

    [Fact]
    public void ConversionCreatesTheMissingPartsAndKeepsThoseItHas()
    {
        var external = new WallLayerBarSettings();
        var mainBars = new WallMainBarSettings { ExternalLayerMainBarSettings = external };
        var config = new WallReinforcementConfiguration { ConfigurationName = "Gammal", WallMainBars = mainBars };

        ConfigurationUtilities.CovertFromOldConfig(config, true);

        Assert.Same(mainBars, config.WallMainBars);
        Assert.Same(external, config.WallMainBars.ExternalLayerMainBarSettings);
        Assert.NotNull(external.VerticalBarSettings);
        Assert.NotNull(config.WallMainBars.InternalLayerMainBarSettings.HorizontalBarSettings);
        Assert.NotNull(config.WallUStirrups.PerimeterUStirrupSettings.HorizontalPerimeterUStirrupSettings.OStirrupHook);
        Assert.NotNull(config.WallConnections.LConnectionSettings.BInner);
        Assert.NotNull(config.WallFabricSheets.AreaFabricSheetSettings.SideSettings);
        Assert.Equal("Gammal", config.ConfigurationName);
    }
}
