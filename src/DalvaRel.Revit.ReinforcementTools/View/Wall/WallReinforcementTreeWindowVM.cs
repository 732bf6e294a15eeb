/*
 * Builds the settings tree for a wall reinforcement configuration window, with one node per area
 * of the configuration and a set of tabs under each node. The constructor compares the
 * configuration's name with the name stored statically on MessageGenerator and then replaces it.
 * It passes the configuration to ConfigurationUtilities.CovertFromOldConfig and wraps it in a
 * WallReinforcementConfigurationVM. Rebar type warnings are shown only when the name changed, and
 * then InitTabs builds the tree from that view model. Each tab's Data points at a sub-object of
 * the one view model. The nested Temp class copies add and remove events from a collection onto
 * the Items of a CustomConfigBaseBase.
 */
using Ac.Mui;
using Localization = Ac.Mui.Localization;
using DalvaRel.CommonControls.UI;
using DalvaRel.CommonControls.UI.TreeConfiguration.Classes;
using DalvaRel.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using DalvaRel.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using DalvaRel.Revit.ReinforcementTools;
using DalvaRel.Revit.ReinforcementTools.ConfigUtilities;
using DalvaRel.Revit.ReinforcementTools.ReinforcementParameters;
using DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using DalvaRel.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall;
using DalvaRel.Revit.ReinforcementTools.Services;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using DalvaRel.Wpf.Extensions.ObservableCollections;

namespace DalvaRel.Revit.ReinforcementTools.View.Wall
{
    public class WallReinforcementTreeWindowVm : DalvaRel.CommonControls.UI.TreeConfiguration.Classes.TreeWindowVM
    {
        /// <summary>
        /// The single view model behind every tab and node built in InitTabs. Tabs receive
        /// references to its sub-objects, so edits made in any tab change this one object graph.
        /// </summary>
        private WallReinforcementConfigurationVM _reinfConfigVM;
        /// <summary>
        /// Static, so one value is shared by every instance. Each constructor overwrites it, and it
        /// is read only in the constructor that set it.
        /// </summary>
        private static bool _isLoadedNewConfiguration;
        public WallReinforcementTreeWindowVm(WallReinforcementConfiguration reinfConfig)
            : base(reinfConfig)
        {
            // Must run before the next line overwrites the stored name. Example: if the stored
            // name is "A" and reinfConfig is named "A", this is false and no warnings are shown.
            // If reinfConfig is named "B", it is true.
            _isLoadedNewConfiguration = reinfConfig.ConfigurationName != MessageGenerator.PreviewConigurationName;
            // Records this configuration's name, so opening a window for the same configuration
            // again compares equal and skips the warnings.
            MessageGenerator.PreviewConigurationName = reinfConfig.ConfigurationName;

            // Runs before the view model is created, so the view model is built from reinfConfig
            // in whatever state this call leaves it.
            ConfigurationUtilities.CovertFromOldConfig(reinfConfig, true);

            // Must be set before InitTabs and ShowRebarTypeWarnings, because both read this field.
            _reinfConfigVM = new WallReinforcementConfigurationVM(reinfConfig);

            // Warnings appear only the first time a configuration name is opened after a different
            // one, not on every reopen of the same configuration.
            if (_isLoadedNewConfiguration)
                ShowRebarTypeWarnings(_reinfConfigVM);

            // Called last so that every tab's Data refers to the view model made above.
            InitTabs();
        }

        /// <summary>
        /// Each tab takes a localized title (a resource key plus an English fallback) and a second
        /// string key. The same key is reused by tabs with different Data, for example the edge and
        /// diagonal tabs. Each node takes a title, its tab collection and a short name, plus an
        /// icon set afterwards. Nodes are built locally and reach the tree only through the
        /// TreeNodes.Add calls at the end.
        /// </summary>
        private void InitTabs()
        {
            // The three common tabs all get the same CommonSettings object as Data, so a change in
            // one tab shows in the others.
            var tabCommonSettings = new TreeWindowTabs(
                Localization.GetString("labelModifyConfigurationSettings", "Modify Configuration Settings"), "WallReinforcementCommonSettingsTab")
            { Data = _reinfConfigVM.CommonSettings };
            var tabCoversSettings = new TreeWindowTabs(
                Localization.GetString("labelWallRebarCovers", "Wall Rebar Covers"), "WallReinforcementCoversTab")
            { Data = _reinfConfigVM.CommonSettings };
            var tabGroupingSettings = new TreeWindowTabs(
                Localization.GetString("labelGrouping", "Grouping"), "WallReinforcementGroupingTab")
            { Data = _reinfConfigVM.CommonSettings };
            
            // "Common" is the node's short name. Every node built below passes its own distinct
            // short name here.
            var nodeCommonSettings = new TreeViewNodeProvider(Localization.GetString("labelCommonSettings", "Common settings"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    tabCommonSettings,
                    tabCoversSettings,
                    tabGroupingSettings
                }, "Common");
            // A WPF pack URI pointing to an image resource inside the
            // DalvaRel.Revit.ReinforcementTools assembly.
            nodeCommonSettings.ImageResourceName = "pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\Resources\\Icon_common_settings.png";

            // This is set on the CommonSettings object that all three common tabs share, so the
            // minimum-cover setting is visible wherever that object is shown.
            _reinfConfigVM.CommonSettings.MinCoverVisibility = Visibility.Visible;

            //External reinforcement
            var tabVerticalExternal = new TreeWindowTabs(Localization.GetString("labelVerticalRebar", "Vertical Rebar"), "WallReinforcementExternalVerticalConfigurationTab")
            { Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings.VerticalBarSettings };
            var tabHorizontalExternal = new TreeWindowTabs(Localization.GetString("labelHorizontalRebar", "Horizontal Rebar"), "WallReinforcementExternalHorizontalConfigurationTab")
            { Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings.HorizontalBarSettings };
            // The covers tab gets the whole external layer settings object rather than one bar
            // direction. The internal node reuses the same tab key with the internal layer.
            var tabCoversExternal = new TreeWindowTabs(Localization.GetString("labelCovers", "Covers"), "WallReinforcementMainBarCoversConfigurationTab")
            { Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings };

            var nodeExternalReinforcement = new TreeViewNodeProvider(Localization.GetString("labelExternalReinforcement", "External reinforcement"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    tabVerticalExternal,
                    tabHorizontalExternal,
                    tabCoversExternal
                }, "External");
            nodeExternalReinforcement.ImageResourceName = "pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\Resources\\Icon_main_bars.png";

            //Internal reinforcement
            var tabVerticalInternal = new TreeWindowTabs(Localization.GetString("labelVerticalRebar", "Vertical Rebar"), "WallReinforcementInternalVerticalConfigurationTab")
            { Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings.VerticalBarSettings };
            var tabHorizontalInternal = new TreeWindowTabs(Localization.GetString("labelHorizontalRebar", "Horizontal Rebar"), "WallReinforcementInternalHorizontalConfigurationTab")
            { Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings.HorizontalBarSettings };
            var tabCoversInternal = new TreeWindowTabs(Localization.GetString("labelCovers", "Covers"), "WallReinforcementMainBarCoversConfigurationTab")
            { Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings };

            var nodeInternalReinforcement = new TreeViewNodeProvider(Localization.GetString("labelInternalReinforcement", "Internal reinforcement"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    tabVerticalInternal,
                    tabHorizontalInternal,
                    tabCoversInternal
                }, "Internal");
            nodeInternalReinforcement.ImageResourceName = "pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\Resources\\Icon_main_bars_internal.png";

            //Opening reinforcement
            var tabEdgeOpenings = new TreeWindowTabs(Localization.GetString("labelEdgeRebar", "Edge Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallEdgeBars.OpeningsSettings.SideSettings };
            var tabDiagonalOpening = new TreeWindowTabs(Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallDiagBars.OpeningSettings.SideSettings };
            var tabUOOpening = new TreeWindowTabs(Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                "WallReinforcementUStirrupItemConfigurationTab")
            { Data = _reinfConfigVM.WallUStirrups.OpeningSettings.SideSettings };

            // "Opening" is the short name. The three tabs below come from three different bar
            // families of the view model.
            var nodeOpeningReinforcemnet = new TreeViewNodeProvider(Localization.GetString("labelOpeningReinforcement", "Opening reinforcement"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    tabEdgeOpenings,
                    tabDiagonalOpening,
                    tabUOOpening
                }, "Opening");
            nodeOpeningReinforcemnet.ImageResourceName = "pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\Resources\\Icon_opening_bars.png";

            //Door reinforcement
            var tabEdgeDoor = new TreeWindowTabs(Localization.GetString("labelEdgeRebar", "Edge Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallEdgeBars.DoorSettings.SideSettings };
            var tabDiagonalDoor = new TreeWindowTabs(Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallDiagBars.DoorSettings.SideSettings };
            var tabUODoor = new TreeWindowTabs(Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                "WallReinforcementUStirrupItemConfigurationTab")
            { Data = _reinfConfigVM.WallUStirrups.DoorSettings.SideSettings };

            var nodeDoorReinforcemnet = new TreeViewNodeProvider(Localization.GetString("labelDoorReinforcement", "Door reinforcement"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    tabEdgeDoor,
                    tabDiagonalDoor,
                    tabUODoor
                }, "Door");
            nodeDoorReinforcemnet.ImageResourceName = "pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\Resources\\Icon_door_reinforcement.png";

            //Window reinforcement
            var tabEdgeWindow = new TreeWindowTabs(Localization.GetString("labelEdgeRebar", "Edge Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallEdgeBars.WindowSettings.SideSettings };
            var tabDiagonalWindow = new TreeWindowTabs(Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallDiagBars.WindowSettings.SideSettings };
            var tabUOWindow = new TreeWindowTabs(Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                "WallReinforcementUStirrupItemConfigurationTab")
            { Data = _reinfConfigVM.WallUStirrups.WindowSettings.SideSettings };

            var nodeWindowReinforcemnet = new TreeViewNodeProvider(Localization.GetString("labelWindowReinforcement", "Window reinforcement"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    tabEdgeWindow,
                    tabDiagonalWindow,
                    tabUOWindow
                }, "Window");
            nodeWindowReinforcemnet.ImageResourceName = "pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\Resources\\Icon_window_reinforcement.png";

            //Perimeter reinforcement
            var tabEdgePerimeter = new TreeWindowTabs(Localization.GetString("labelEdgeRebar", "Edge Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallEdgeBars.PerimeterSettings.SideSettings };
            var tabDiagonalPerimeter = new TreeWindowTabs(Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallDiagBars.PerimeterSettings.SideSettings };
            // Created without an initializer, because its Data is assigned only after the hook
            // styles below are copied.
            var tabUOPerimeter = new TreeWindowTabs(Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                "WallReinforcementPerimeterUStirrupConfigurationTab");
            // Copies the horizontal perimeter stirrup's bar rebar style onto its O-stirrup hook,
            // so the hook matches the bar when the tab receives this object.
            _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.HorizontalPerimeterUStirrupSettings
                .OStirrupHook.RebarStyle = _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.HorizontalPerimeterUStirrupSettings.RebarBar.RebarStyle;
            // Same copy for the vertical perimeter stirrups. Both copies run every time the window
            // is built, overwriting any hook style held before.
            _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings
                .OStirrupHook.RebarStyle = _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.RebarBar.RebarStyle;
            // Unlike the opening, door and window U/O tabs, this tab gets the whole
            // PerimeterUStirrupSettings object, not a SideSettings.
            tabUOPerimeter.Data = _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings;
            // The perimeter node is the only one with a fourth tab, built from
            // WallEdgeBars.AdditionalSettings.
            var tabAdditionalPerimeter = new TreeWindowTabs(Localization.GetString("labelAdditionalEdgeRebar", "Additional Edge Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallEdgeBars.AdditionalSettings.SideSettings };

            var nodePerimeterReinforcemnet = new TreeViewNodeProvider(Localization.GetString("labelPerimeterReinforcement", "Perimeter reinforcement"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    tabEdgePerimeter,
                    tabDiagonalPerimeter,
                    tabUOPerimeter,
                    tabAdditionalPerimeter
                }, "Perimeter");
            nodePerimeterReinforcemnet.ImageResourceName = "pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\Resources\\Icon_edge_reinforcement.png";

            //L connection
            var tabLConnectionLOuter = new TreeWindowTabs(Localization.GetString("labelLOuter", "L - Outer Corner"),
                "WallLConnectionTab")
            { Data = _reinfConfigVM.WallConnections.LConnectionSettings.LOuter };
            var tabLConnectionBOuter = new TreeWindowTabs(Localization.GetString("labelBOuter", "B - Outer Corner"),
                "WallLConnectionTab")
            { Data = _reinfConfigVM.WallConnections.LConnectionSettings.BOuter };
            var tabLConnectionLInner = new TreeWindowTabs(Localization.GetString("labelLInner", "L - Inner Corner"),
                "WallLConnectionTab")
            { Data = _reinfConfigVM.WallConnections.LConnectionSettings.LInner };
            var tabLConnectionBInner = new TreeWindowTabs(Localization.GetString("labelBInner", "B - Inner Corner"),
                "WallLConnectionTab")
            { Data = _reinfConfigVM.WallConnections.LConnectionSettings.BInner };

            var nodeLReinforcemnet = new TreeViewNodeProvider(Localization.GetString("labelLConnection", "L connection"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    tabLConnectionLOuter,
                    tabLConnectionBOuter,
                    tabLConnectionLInner,
                    tabLConnectionBInner
                }, "L connection");
            nodeLReinforcemnet.ImageResourceName = "pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\Resources\\Icon_LConnection.png";

            //T connection
            var tabTConnectionSide = new TreeWindowTabs(Localization.GetString("labelTConnection", "T Connection"),
                "WallLConnectionTab")
            { Data = _reinfConfigVM.WallConnections.TConnectionSettings.SideSettings };

            var nodeTReinforcemnet = new TreeViewNodeProvider(Localization.GetString("labelTConnection", "T connection"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    tabTConnectionSide
                }, "T connection");
            nodeTReinforcemnet.ImageResourceName = "pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\Resources\\Icon_TConnection.png";
            // This is the only node in the method whose own Data is set, to the full
            // TConnectionSettings, in addition to its tab's SideSettings.
            nodeTReinforcemnet.Data = _reinfConfigVM.WallConnections.TConnectionSettings;

            //Additonal
            var tabAdditional = new TreeWindowTabs(Localization.GetString("labelAdditionalBar", "Additional bar"),
               "WallAdditionalReinforcementTab")
            { Data = _reinfConfigVM.WallAdditionalBars.AdditionalBarSettings.SideSettings };

            var nodeAdditionalReinforcemnet = new TreeViewNodeProvider(Localization.GetString("labelAdditionalReinf", "Additional reinforcement"),
               new ObservableCollectionEx<ITreeViewTabProvider>
               {
                    tabAdditional
               }, "Additional");
            nodeAdditionalReinforcemnet.ImageResourceName = "pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\Resources\\Icon_additional_edge_reinforcement.png";

            // The fabric sheet node has a single tab for area fabric sheets.
            var tabFabricSheetArea = new TreeWindowTabs(Localization.GetString("labelFabricSheetArea", "Fabric Sheet Area"),
               "WallAreaFabricSheetReinforcementTab")
            { Data = _reinfConfigVM.WallFabricSheets.AreaFabricSheetSettings.SideSettings };

            var nodeFabricSheetReinforcemnet = new TreeViewNodeProvider(Localization.GetString("labelFabricSheetReinf", "Fabric sheet reinforcement"),
               new ObservableCollectionEx<ITreeViewTabProvider>
               {
                    tabFabricSheetArea
               }, "Fabric sheet");
            nodeFabricSheetReinforcemnet.ImageResourceName = "pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\Resources\\Icon_fabric_area.png";

            // Nodes are appended to the base class's TreeNodes in this sequence, so the list order
            // is common settings, external, internal, opening, door, window, perimeter, L
            // connection, T connection, additional and fabric sheet.
            TreeNodes.Add(nodeCommonSettings);
            TreeNodes.Add(nodeExternalReinforcement);
            TreeNodes.Add(nodeInternalReinforcement);
            TreeNodes.Add(nodeOpeningReinforcemnet);
            TreeNodes.Add(nodeDoorReinforcemnet);
            TreeNodes.Add(nodeWindowReinforcemnet);
            TreeNodes.Add(nodePerimeterReinforcemnet);
            TreeNodes.Add(nodeLReinforcemnet);
            TreeNodes.Add(nodeTReinforcemnet);
            TreeNodes.Add(nodeAdditionalReinforcemnet);
            TreeNodes.Add(nodeFabricSheetReinforcemnet);
        }

        /// <summary>
        /// Shows the rebar type warnings for the given configuration view model.
        /// </summary>
        private static void ShowRebarTypeWarnings(object configurationVM)
        {
            // The view model is passed as a plain object, and the warning content is decided
            // entirely by RebarResetWarningService.
            RebarResetWarningService.ShowWarningsForConfiguration(configurationVM);
        }

        /// <summary>
        /// A handler that keeps _from.Items index-aligned with another collection. Its
        /// CollectionChanged method matches the NotifyCollectionChangedEventHandler signature.
        /// </summary>
        public class Temp
        {
            /// <summary>
            /// The target whose Items list is edited to follow the source collection's changes.
            /// </summary>
            private CustomConfigBaseBase _from;
            public Temp(CustomConfigBaseBase from)
            {
                _from = from;
            }

            public void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                // Only Add and Remove are handled. Replace, Move and Reset events leave
                // _from.Items unchanged, so after one of them the two lists can differ.
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    // The start index is incremented per item. Example: two items added at index 3
                    // are inserted at 3 and 4 of _from.Items.
                    var index = e.NewStartingIndex;
                    foreach (var item in e.NewItems)
                    {
                        // Each new item is wrapped and inserted at its index in the source
                        // collection, so positions stay aligned for the removals below. An item
                        // that is not a CustomJoinItemWithType reaches the constructor as null.
                        _from.Items.Insert(index++, new CustomItemInConfig(item as CustomJoinItemWithType));
                    }
                }
                else if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    // The loop variable is not used. The loop only counts how many removals to
                    // make.
                    foreach (var item in e.OldItems)
                    {
                        // Each removal shifts later items down, so removing repeatedly at the same
                        // index deletes a block in a row. Example: two old items starting at index
                        // 2 cause RemoveAt(2) twice, which drops the items originally at 2 and 3.
                        _from.Items.RemoveAt(e.OldStartingIndex);
                    }
                }
            }
        }
    }
}
