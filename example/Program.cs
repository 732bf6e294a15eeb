using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using DalvaRel.BimCore.Services.ElementProviders;
using DalvaRel.CommonControls.UI.TreeConfiguration;
using DalvaRel.ElementExtentions.StorageClasses;
using DalvaRel.ElementUtils;
using DalvaRel.Geometry;
using DalvaRel.Revit.ReinforcementTools;
using DalvaRel.Revit.ReinforcementTools.RebarHost;
using DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using DalvaRel.Revit.ReinforcementTools.View.Wall;

namespace DalvaRel.Example
{
    /// <summary>
    /// Does the host's part of a Revit command: builds a stand-in document with a selection and
    /// calls library jobs on it. With an argument it opens that window, as a command would
    /// (Windows only).
    /// </summary>
    internal static class Program
    {
        private static readonly string[] Configurations = { "Standard", "Förstärkt" };
        private static readonly string LinksFile = Path.Combine(Path.GetTempPath(), "DalvaRel.HostLinks.json");

        [STAThread]
        private static int Main(string[] args)
        {
            var uiDoc = CreateDocument();
            if (args.Length == 0)
            {
                PrintJobs(uiDoc);
                return 0;
            }

            return OpenWindow(uiDoc, args[0]) == Result.Succeeded ? 0 : 1;
        }

        private static UIDocument CreateDocument()
        {
            var doc = new Document();
            var beamType = doc.Add(new FamilySymbol { Name = "HEA 200" });
            var columnType = doc.Add(new FamilySymbol { Name = "HEB 300" });
            var wallType = doc.Add(new WallType { Name = "Betong 200" });
            var beam = doc.Add(new FamilyInstance { Name = "Balk 1", Symbol = beamType, StructuralType = StructuralType.Beam, Location = At(0, 0, 3, 6, 0, 3) });
            doc.Add(new FamilyInstance { Name = "Balk 2", Symbol = beamType, StructuralType = StructuralType.Beam, Location = At(0, 0, 3, 6, 0, 3) });
            doc.Add(new FamilyInstance { Name = "Pelare 1", Symbol = columnType, StructuralType = StructuralType.Column, Location = At(0, 0, 0, 0, 0, 3) });
            doc.Add(new Wall { Name = "Vägg 1", WallType = wallType });
            doc.Add(new Wall { Name = "Vägg 2", WallType = wallType });

            var uiDoc = new UIDocument(doc);
            uiDoc.Selection.SetElementIds(new List<ElementId> { beam.Id });
            return uiDoc;
        }

        private static LocationCurve At(double x0, double y0, double z0, double x1, double y1, double z1) =>
            new LocationCurve { Curve = Line.CreateBound(new XYZ(x0, y0, z0), new XYZ(x1, y1, z1)) };

        private static void PrintJobs(UIDocument uiDoc)
        {
            var doc = uiDoc.Document;
            var walls = new ElementsProviderOfType(typeof(Wall)).Provide(doc);
            var instances = new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc);
            Console.WriteLine("Walls: " + string.Join(", ", walls.Select(wall => wall.Name)));

            var lines = instances.Select(instance => (Line)((LocationCurve)instance.Location).Curve).ToList();
            Console.WriteLine($"Distinct framing lines: {lines.Distinct(new LineComparer()).Count()} of {lines.Count}");

            var inserted = new InsertedElementData();
            inserted.AddItem(walls[0], instances[0]);
            inserted.AddItem(walls[1], instances[1]);
            inserted.Delete(instances[0]);
            Console.WriteLine("Inserted after delete: " + string.Join(", ", inserted.Items.Select(item => item.InsertedElement.Name + " on " + item.RelatedElement.Name)));

            var selected = (FamilyInstance)SelectionUtils.GetElementsFromSelection(uiDoc).First();
            var host = new RebarHostTypesConfig(doc, StructuralType.Beam, Configurations, LinksFile).FindInConfig(selected);
            Console.WriteLine($"Beam link of {selected.Name}: type {host.RebartHostTypeInfo.Name}, configuration {host.ConfigInfo.SelectedConfig?.Name ?? "none"}");
        }

        private static Result OpenWindow(UIDocument uiDoc, string window)
        {
            switch (window)
            {
                case "beam-link":
                    return LinkHostObjectLayers.ShowBeamLinkWindow(uiDoc, "Balkar", (doc, kind) => new RebarHostTypesConfig(doc, kind, Configurations, LinksFile));
                case "column-link":
                    return LinkHostObjectLayers.ShowColumnLinkWindow(uiDoc, "Pelare", (doc, kind) => new RebarHostTypesConfig(doc, kind, Configurations, LinksFile));
                case "wall-link":
                    return LinkHostObjectLayers.ShowWallLinkWindow(uiDoc, "Väggar", doc => new ReinforcementHostTypesConfig(doc, Configurations, LinksFile));
                case "wall-config":
                    var configWindow = new TreeConfigMainWindow(new WallReinforcementTreeWindowVm(new WallReinforcementConfiguration { ConfigurationName = "Standard" }));
                    TreeConfigWindowHelperRebar.SetWallTemplateDictionaries(configWindow);
                    // The window has no OK: tab edits go straight into the configuration.
                    configWindow.ShowDialog();
                    return Result.Succeeded;
                default:
                    Console.Error.WriteLine("Unknown window: " + window);
                    return Result.Failed;
            }
        }
    }
}
