/*
 * Builds the settings tree of a configuration window: for a part configuration or a sheathing
 * configuration it creates one tree node per settings group and adds each to the inherited
 * TreeNodes collection. Each node holds tab providers bound to a slice of the configuration
 * object. The constructor stores the configuration, hooks its PropertyChanged event to
 * SettingsChanged and then calls InitTabs, which picks a builder by the configuration's runtime
 * type and then triggers one image refresh over every tab. Node pictures come from pack URI
 * folders chosen from the global host type and the steel-tool flag. Each builder also subscribes
 * to the configuration's VisibilityChanged event and shows or hides the nodes and tabs it made,
 * with some of them further gated by a flag fixed when the tree is built.
 */
using System;
using System.ComponentModel;
using System.Windows;
using CaltaRa.CollectionExtensions;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Repository.Configuration;
using CaltaRa.SplitExtentions;
using CaltaRa.Utilities.ErrorLogUtils;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using CaltaRa.Wpf.Extensions.ObservableCollections;
using Mui = Ac.Mui;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

/// <summary>
/// The constraints require a reference type with a parameterless constructor that implements both
/// configuration interfaces. Nodes are built only when the runtime type is PartConfigurationVM or
/// SheathingConfigurationVM; any other T adds no nodes in this class.
/// </summary>
public class PartOrSheathingConfigurationTreeWindowVM<T>:TreeWindowVM
where T: class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
{
    /// <summary>
    /// The configuration goes to the base constructor and is also kept here. The null default is
    /// accepted, and in that case InitTabs adds no nodes.
    /// </summary>
    public PartOrSheathingConfigurationTreeWindowVM(T effectiveConfigurationVm = null):base(effectiveConfigurationVm)
    {
        // This must be assigned before InitTabs runs, because InitTabs switches on this property
        // and SettingsChanged passes it to every RefreshTabImages call.
        this.EffectiveConfigurationVm = effectiveConfigurationVm;
        // Configurations that do not implement INotifyPropertyChanged still get a tree, but their
        // tab images are refreshed only by the single direct call inside InitTabs.
        if (this.EffectiveConfigurationVm is INotifyPropertyChanged notifyPropertyChanged)
        {
            // Every property change, whatever its name, re-runs the full refresh over all tabs.
            // Nothing in this class removes the handler, so it stays attached as long as the
            // configuration raises events.
            notifyPropertyChanged.PropertyChanged += SettingsChanged;
        }
        // This runs last, so the PropertyChanged hook above is already in place when the tree is
        // built and refreshed.
        InitTabs();
    }

    /**
     * Represents the currently active or effective configuration settings.
     * This property provides access to the configuration model that dictates
     * the application's behavior and UI state.
     */
    public T EffectiveConfigurationVm { get; }

    /**
     * Provides the file path to the directory containing images used in the
     * tree configuration UI for part configurations. This path is dynamically
     * determined based on the application's host type and associated framing
     * settings.
     *
     * The path may differ depending on whether the steel tool option is
     * selected or the default settings are used. This ensures resources
     * aligned with the correct operational context are accessed.
     */
    private static string TreeImagesBasePathPartConf
    {
        // The getter is evaluated on every read and not cached, so each node gets the folder that
        // matches GLOBAL_STATE at the moment its ImageResourceName is assigned.
        get
        {
            // Two checks give four folders under NonSheathingParts: a non-wood host with the steel
            // tool gives ImagesFloorMetal, a non-wood host without it gives ImagesFloorWood, wood
            // framing with the steel tool gives ImagesM, and wood framing without it gives Images.
            if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostType.WoodFraming)
            {
                // The steel-tool test is nested, so it only picks between the two floor folders
                // once the host is known not to be WoodFraming.
                if (GLOBAL_STATE.IsSteelTool())
                {
                    // Each path ends in a separator because callers append only a file name, for
                    // example + "OpeningTree.png" becomes
                    // ...\ImagesFloorMetal\Tree\OpeningTree.png.
                    return
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal\\Tree\\";
                }
                return
                    "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood\\Tree\\";
            }

            // This is reached only for WoodFraming hosts, where the steel tool selects ImagesM
            // instead of the plain Images folder.
            if (GLOBAL_STATE.IsSteelTool())
            {
                return
                    "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM\\Tree\\";
            }
            return
                "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tree\\";
        }
    }

    /**
     * Defines the base path for tree view images used in sheathing configuration.
     * The path is constructed dynamically based on the current framing type.
     * Different directories are used depending on whether the framing is for a floor or another configuration.
     */
    private static string TreeImagesBasePathSheathingConf
    {
        // The decision table is the same as in TreeImagesBasePathPartConf, but these folders sit
        // directly under Resources and not under NonSheathingParts, so part and sheathing nodes
        // with the same file name get different pictures.
        get
        {
            // Any host type other than WoodFraming, not only floors, takes one of the two floor
            // folders here.
            if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostType.WoodFraming)
            {
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal\\Tree\\";
                }
                return
                    "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood\\Tree\\";
            }

            // For WoodFraming hosts the steel tool selects ImagesM, otherwise the plain Images
            // folder.
            if (GLOBAL_STATE.IsSteelTool())
            {
                return
                    "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM\\Tree\\";
            }
            return
                "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tree\\";
        }
    }

    /**
 * Initializes the tabs and related providers for the view model.
 * Determines the type of configuration view model and prepares
 * specific views for either part configuration or sheathing configuration.
 * This method also determines if the tree or tab should be visible
 * based on global settings and framing type.
 * Handles any exceptions that arise while initializing tab settings.
 */
    private void InitTabs()
    {
        // The flag starts true, and only one combination turns it off: a host type other than
        // WoodFraming while OPEN_ALL_TREE is false. For example, wood framing keeps it true
        // whatever OPEN_ALL_TREE is, and a non-wood host with OPEN_ALL_TREE set also keeps it
        // true. The builders use it for the L, V and T nodes and the start/end tabs.
        bool isVisibleTreeOrTab = true;
        try
        {
            if(GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostType.WoodFraming && !GLOBAL_SETTINGS.OPEN_ALL_TREE)
                isVisibleTreeOrTab = false;

            // Type patterns never match null, so a null configuration, or one of any other type,
            // falls through both cases without adding nodes.
            switch (this.EffectiveConfigurationVm)
            {
                case PartConfigurationVM partConfigurationVm:
                    // The flag is passed by value, and the builders' visibility handlers capture
                    // that copy, so later changes to the globals do not reach them.
                    InitTabsPartConfiguration(partConfigurationVm, isVisibleTreeOrTab);
                    break;
                case SheathingConfigurationVM sheathingConfigVm:
                    // The sheathing builder gets the same flag but splits each settings group into
                    // inner and outer sheathing tabs.
                    InitTabsSheathingConfiguration(sheathingConfigVm, isVisibleTreeOrTab);
                    break;
            }
            // Passing null sender and event args is safe because the handler reads neither. This
            // first pass lets every tab that supports it draw images for the settings as loaded,
            // before any property changes.
            SettingsChanged(null,null);
        }
        catch (Exception e)
        {
            // Errors are logged and not rethrown, so construction still finishes. Nodes added
            // before the failure stay in TreeNodes and the later ones are missing. If the
            // exception came from a builder, the initial SettingsChanged call is skipped.
            ErrorLogger.LogError(e);
        }
        
    }

        /**
     * Initializes the tabs and tree view nodes for a part configuration settings UI.
     * Configures display attributes and binds settings to corresponding UI components.
     */
        private void InitTabsPartConfiguration(PartConfigurationVM partConfigurationVm,
            bool isVisibleTreeOrTab)
        {
            // The whole configuration prepares its display attributes before any tab is bound to
            // its settings objects.
            partConfigurationVm.InitDisplayAttributes();

            // A generic provider is configured only through its constructor: two identifiers, a
            // localized caption and a pack folder for tab pictures. All tab folders in this
            // builder are fixed under NonSheathingParts\Images\Tabs and do not follow the
            // host-type choice used for node pictures.
            GenericMouseMoveChangeImageTabProviderBase
            sheathingTabProvider =
                new GenericMouseMoveChangeImageTabProviderBase
                (
                    "SheathingDimensionsTree_Tab1",
                    Mui.Localization.GetString("globalCaptionPartDimensions"),
                    "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheatingDimensions\\",
                    "SheathingDimensionsTree_Tab1"
                );


            // The tab and the node below carry the same settings object as Data, so edits made in
            // the tab change the object the node exposes.
            sheathingTabProvider.Data = partConfigurationVm.SheatingDimensionSettings;
            // ------------------------- Sheating -------------------------

            // ------------------
            string capHeadSheathingDimensions = Mui.Localization.GetString("globalCaptionPartDimensions");

            // Each node gets its own ObservableCollectionEx of tab providers. The order in which
            // items are inserted here fixes their order in that collection.
            var sheatingDimensionsTabs =
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    sheathingTabProvider
                };
            TreeViewNodeProvider sheathingDimensions =
                new TreeViewNodeProvider(capHeadSheathingDimensions, sheatingDimensionsTabs,
                    "SheatingDimensions");
            // The node picture is the folder from TreeImagesBasePathPartConf plus a file name. The
            // division profile, mark and CNC nodes below reuse SheathingLayoutTree.png.
            sheathingDimensions.ImageResourceName = TreeImagesBasePathPartConf + "SheathingDimensionsTree.png";
            sheathingDimensions.Data = partConfigurationVm.SheatingDimensionSettings;
            // Nodes are appended in the order they are built: dimensions, layout, division
            // profile, mark, opening, L, V, free end, T and CNC.
            TreeNodes.Add(sheathingDimensions);

            // --------------
            GenericMouseMoveChangeImageTabProviderBase
                layoutTab1 =
                    new GenericMouseMoveChangeImageTabProviderBase
                    (
                        "SheathingLayoutTabSingleLayer",
                        FramingLocalizationUtils.GetString("globalCaptionPartLayout"),
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheathingLayout\\",
                        "Sheathing_LayoutTree_Tab1"
                    );

            // The layout tab and the layout node both carry SheatingLayoutSettings.
            layoutTab1.Data = partConfigurationVm.SheatingLayoutSettings;

            SplitSettingsTabProvider
                separateSheatingParts =
                    new SplitSettingsTabProvider();

            // If the loaded configuration has no SplitS, a default SplitSettings is created first,
            // so the split tab is never bound to settings whose SplitS is null.
            if (partConfigurationVm.SplitSettings.SplitS == null)
                partConfigurationVm.SplitSettings.SplitS = new SplitSettings();
            // The split tab carries the whole SplitSettings container, not just its SplitS part.
            separateSheatingParts.Data = partConfigurationVm.SplitSettings;
            // ------------------
            string capHeadSheathingLayout = Mui.Localization.GetString("globalCaptionPartLayout");

            var sheathingLayoutTabs =
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    layoutTab1,
                    separateSheatingParts
                };
            // The layout node holds two tabs, the layout image tab first and the split settings
            // tab second.
            TreeViewNodeProvider layoutNode =
                new TreeViewNodeProvider(capHeadSheathingLayout, sheathingLayoutTabs, "SheathingLayout");
            layoutNode.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            layoutNode.Data = partConfigurationVm.SheatingLayoutSettings;
            TreeNodes.Add(layoutNode);

            //SheathingDivisionProfile

            // --------------
            GenericMouseMoveChangeImageTabProviderBase
                divisionProfileTab1 =
                    new GenericMouseMoveChangeImageTabProviderBase
                    (
                        "DivisionProfileSingleLayerTab",
                        FramingLocalizationUtils.GetString("globalCaptionPartLayout"),
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheathingLayout\\",
                        "Sheathing_LayoutTree_Tab1"
                    );

            // This tab is bound to the same SheatingLayoutSettings as the layout tab and uses the
            // same folder and image key, so the layout and division profile nodes edit one object.
            divisionProfileTab1.Data = partConfigurationVm.SheatingLayoutSettings;

            // ------------------
            string capHeadDivisionProfile = Mui.Localization.GetString("globalCaptionDivisionProfile");

            var divisionProfileTabs =
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    divisionProfileTab1,
                };
            TreeViewNodeProvider divisionProfile =
                new TreeViewNodeProvider(capHeadDivisionProfile, divisionProfileTabs, "DivisionProfile");
            divisionProfile.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            // The node Data is also SheatingLayoutSettings, so both this node and the layout node
            // expose the same object.
            divisionProfile.Data = partConfigurationVm.SheatingLayoutSettings;
            TreeNodes.Add(divisionProfile);

            //SheathingMarkSettings
            GenericMouseMoveChangeImageTabProviderBase
                markTab1 =
                    new GenericMouseMoveChangeImageTabProviderBase
                    (
                        "SheatingMarkTabSingleLayer",
                        FramingLocalizationUtils.GetString("globalCaptionSheathingMark"),
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\Mark\\",
                        "Sheathing_MarkTree_Tab1"
                    );

            // The mark tab and its node share SheatingMarkSettings.
            markTab1.Data = partConfigurationVm.SheatingMarkSettings;
            // ------------------
            string capHeadSheathingMark = Mui.Localization.GetString("globalCaptionSheathingMark");

            var sheathingMarkTabs =
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    markTab1
                };
            TreeViewNodeProvider markNode =
                new TreeViewNodeProvider(capHeadSheathingMark, sheathingMarkTabs, "SheathingMark");
            // The mark node reuses the layout picture file rather than having one of its own.
            markNode.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            markNode.Data = partConfigurationVm.SheatingMarkSettings;
            TreeNodes.Add(markNode);

            //AdditionalOpeningOffsetTab
            GenericMouseMoveChangeImageTabProviderBase
                additionalOpeningOffSetTab =
                    new GenericMouseMoveChangeImageTabProviderBase
                    (
                        "AdditionalOpeningOffsetTabTabSingleLayer",
                        FramingLocalizationUtils.GetString("globalCaptionOpening"),
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\Opening\\",
                        "Sheathing_OpeningTree_Tab1"
                    );

            // The opening tab and the opening node both carry OpeningsSettings.
            additionalOpeningOffSetTab.Data = partConfigurationVm.OpeningsSettings;

            string additionalOpeningOffsetsCaption = Mui.Localization.GetString("globalCaptionOpening");
            var additionalOpeningOffsetsTabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>
            {
                additionalOpeningOffSetTab
            };

            TreeViewNodeProvider additionalOpeningOffsets = new TreeViewNodeProvider(additionalOpeningOffsetsCaption,
                additionalOpeningOffsetsTabsProvider, "Opening");
            additionalOpeningOffsets.ImageResourceName = TreeImagesBasePathPartConf + "OpeningTree.png";
            additionalOpeningOffsets.Data = partConfigurationVm.OpeningsSettings;
            TreeNodes.Add(additionalOpeningOffsets);

            //PartConnectionSettingsTab

            // ---------- L - Corner -----------
            GenericMouseMoveChangeImageTabProviderBase
                lOuterCornerTab =
                    new GenericMouseMoveChangeImageTabProviderBase
                    (
                        "PartConnectionSettingsTabSingleLayer",
                        Mui.Localization.GetString("globalCaptionOuterCorner"),
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\",
                        "LConnectionTree_Tab1"
                    );

            // The outer and inner corner tabs each take one half of LConnectionSettings, while the
            // node below takes the whole object.
            lOuterCornerTab.Data = partConfigurationVm.LConnectionSettings.OuterCorner;
            // --------------
            GenericMouseMoveChangeImageTabProviderBase
                lInnerCornerTab =
                    new GenericMouseMoveChangeImageTabProviderBase
                    (
                        "PartConnectionSettingsTabSingleLayer",
                        Mui.Localization.GetString("globalCaptionInnerInnerCorner"),
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\",
                        "LConnectionTree_Tab2"
                    );

            // This tab shares its first argument with the outer corner tab but differs in caption,
            // folder and image key.
            lInnerCornerTab.Data = partConfigurationVm.LConnectionSettings.InnerCorner;

            // ------------------
            string capHeadLConnection = Mui.Localization.GetString("globalCaptionLConnection");

            // The inner corner tab is listed before the outer corner tab, even though the outer
            // one was built first.
            var lTabs =
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    lInnerCornerTab,
                    lOuterCornerTab
                };
            TreeViewNodeProvider lConnectionNode =
                new TreeViewNodeProvider(capHeadLConnection, lTabs, "LOutterCornerInner");
            lConnectionNode.ImageResourceName = TreeImagesBasePathPartConf + "LConnectionTree.png";
            lConnectionNode.Data = partConfigurationVm.LConnectionSettings;
            // Initial visibility follows the build-time flag. VisibilityChanged later combines
            // that flag with the configuration's own L setting, so the flag can only hide the
            // node, never force it visible.
            lConnectionNode.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(lConnectionNode);

            //------------------------------------

            // ---------- V - Corner -----------
            GenericMouseMoveChangeImageTabProviderBase
                vOuterCornerTab =
                    new GenericMouseMoveChangeImageTabProviderBase
                    (
                        "PartConnectionSettingsTabSingleLayer",
                        Mui.Localization.GetString("globalCaptionOuterCorner"),
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\",
                        "LConnectionTree_Tab1"
                    );

            // The V tabs follow the L pattern, with folders under Tabs\V and the same image keys
            // as the matching L tabs.
            vOuterCornerTab.Data = partConfigurationVm.VConnectionSettings.OuterCorner;
            // --------------
            GenericMouseMoveChangeImageTabProviderBase
                vInnerCornerTab =
                    new GenericMouseMoveChangeImageTabProviderBase
                    (
                        "PartConnectionSettingsTabSingleLayer",
                        Mui.Localization.GetString("globalCaptionInnerInnerCorner"),
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\",
                        "LConnectionTree_Tab2"
                    );

            vInnerCornerTab.Data = partConfigurationVm.VConnectionSettings.InnerCorner;

            // ------------------
            string capHeadVConnection = Mui.Localization.GetString("globalCaptionVConnectionTree");

            var vTabs =
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    vInnerCornerTab,
                    vOuterCornerTab
                };
            // The third argument is the same value the L node uses.
            TreeViewNodeProvider vConnectionNode =
                new TreeViewNodeProvider(capHeadVConnection, vTabs, "LOutterCornerInner");
            vConnectionNode.ImageResourceName = TreeImagesBasePathPartConf + "VConnectionTree.png";
            vConnectionNode.Data = partConfigurationVm.VConnectionSettings;
            // The V node is gated by the flag in the same way as the L node.
            vConnectionNode.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(vConnectionNode);

            //------------------------------------

            GenericMouseMoveChangeImageTabProviderBase
                freeStartEndInnerTab =
                    new GenericMouseMoveChangeImageTabProviderBase(
                        "PartConnectionSettingsTabSingleLayer",
                        Mui.Localization.GetString("globalCaptionStartEndConnection"),
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\",
                        "EndConnectionTree_Tab1");
            // The start/end tab carries only the StartEndConnectionSheatingSettings part of the
            // free-end settings.
            freeStartEndInnerTab.Data = partConfigurationVm.FreeEndConnectionSettings
                .StartEndConnectionSheatingSettings;
            // Only this free-end tab is gated by the flag at build time. The two totally-free tabs
            // get no initial visibility here.
            freeStartEndInnerTab.IsVisible = isVisibleTreeOrTab;

            GenericMouseMoveChangeImageTabProviderBase
                totallyFreeStartTab =
                    new GenericMouseMoveChangeImageTabProviderBase(
                        "PartConnectionSingleSettingsTabSingleLayer",
                        FramingLocalizationUtils.GetString("globalCaptionFreeEndStart"),
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\",
                        "EndConnectionTree_Tab3");
            // The free start and free end tabs each carry their own sub-object of
            // FreeEndConnectionSettings.
            totallyFreeStartTab.Data = partConfigurationVm.FreeEndConnectionSettings
                .FreeEndConnectionSheatingSettings;


            GenericMouseMoveChangeImageTabProviderBase
                totallyFreeEndTab =
                    new GenericMouseMoveChangeImageTabProviderBase(
                        "PartConnectionSingleSettingsTabSingleLayer",
                        Mui.Localization.GetString("globalCaptionFreeEndEnd"),
                        "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\",
                        "EndConnectionTree_Tab4");

            totallyFreeEndTab.Data = partConfigurationVm.FreeEndConnectionSettings
                .FreeEndEndConnectionSheatingSettings;


            string freeEndCaption = Mui.Localization.GetString("globalCaptionFreeEndConnection");

            // The tab order is start/end, free start, free end.
            var fTabs =
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    freeStartEndInnerTab,
                    totallyFreeStartTab,
                    totallyFreeEndTab
                };
            TreeViewNodeProvider freeConnectionNode =
                new TreeViewNodeProvider(freeEndCaption, fTabs, "FConnection");
            freeConnectionNode.ImageResourceName = TreeImagesBasePathPartConf + "EndConnectionTree.png";
            // The free-end node itself is not gated by the flag, either here or in the handler
            // below.
            freeConnectionNode.Data = partConfigurationVm.FreeEndConnectionSettings;
            TreeNodes.Add(freeConnectionNode);

            //----------------------------------------------------
            var tConnectionTabProvider = new GenericMouseMoveChangeImageTabProviderBase
            (
                "PartConnectionSettingsTabSingleLayer",
                Mui.Localization.GetString("globalCaptionTConnection"),
                "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\T\\",
                "TConnectionTree_Tab1"
            );
            // Unlike the L and V tabs, the T tab carries the whole TConnectionSettings object, the
            // same object as its node.
            tConnectionTabProvider.Data = partConfigurationVm.TConnectionSettings;

            string capHeadTConnection = Mui.Localization.GetString("globalCaptionTConnection");

            var tConnectionTabsProvider =
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    tConnectionTabProvider
                };
            TreeViewNodeProvider tConnectionNode =
                new TreeViewNodeProvider(capHeadTConnection, tConnectionTabsProvider, "TConnection");
            tConnectionNode.ImageResourceName = TreeImagesBasePathPartConf + "TConnectionTree.png";
            tConnectionNode.Data = partConfigurationVm.TConnectionSettings;
            // The T node is gated by the flag like L and V.
            tConnectionNode.IsVisible = isVisibleTreeOrTab;
            TreeNodes.Add(tConnectionNode);

            // ------------------
            CncNailingTab cncNailingTab = new CncNailingTab();
            // CncNailingTab is built without constructor arguments, so its caption is set through
            // DisplayName.
            cncNailingTab.DisplayName = Mui.Localization.GetString("globalCaptionPartCncNailing");
            cncNailingTab.Data = partConfigurationVm.CncNailingSettings;
            string capHeadCncSettings = Mui.Localization.GetString("globalCaptionPartCncNailing");
            var cncTabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>
            {
                cncNailingTab,
            };
            TreeViewNodeProvider cncNodeConf =
                new TreeViewNodeProvider(capHeadCncSettings, cncTabsProvider, "SheathingCncNailing");
            cncNodeConf.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            // The node Data is the layout settings, while its single tab edits CncNailingSettings.
            cncNodeConf.Data = partConfigurationVm.SheatingLayoutSettings;
            // The CNC node is visible only when OPEN_ALL_TREE is set. The VisibilityChanged
            // handler below never touches it, so it keeps this value for the life of the window.
            cncNodeConf.IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE;
            TreeNodes.Add(cncNodeConf);

            // This runs once, after every node and its tabs are in place, so each node sees its
            // complete tab collection.
            TreeNodes.ForEachExt(x => { x.SetVerticalListViewItems(); });

            // The handler is subscribed only after the tree is built, and nothing in this method
            // raises the event, so the initial values set above stand until the configuration
            // raises it. The lambda captures these locals and the build-time flag.
            partConfigurationVm.VisibilityChanged += (sender, args) =>
            {
                PartConfigurationVM.VisibilitySettings visibilitySettings = args.VisibilitySettings;

                // Dimensions, layout, division profile, mark and opening nodes follow the
                // configuration's settings alone, without the flag.
                sheathingDimensions.IsVisible = visibilitySettings.IsSheathingDimensionsVisible;

                layoutNode.IsVisible = visibilitySettings.IsSheathingLayoutVisible;

                divisionProfile.IsVisible = visibilitySettings.IsDivisionProfileVisible;

                markNode.IsVisible = visibilitySettings.IsMarkSettingsVisible;

                additionalOpeningOffsets.IsVisible = visibilitySettings.IsOpeningVisible;

                // For example, with the flag false a true IsLConnectionVisible still hides the
                // node. With the flag true, the setting alone decides. The two corner tabs below
                // ignore the flag.
                lConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsLConnectionVisible;

                lOuterCornerTab.IsVisible = visibilitySettings.IsLConnectionOuterCornerVisible;

                lInnerCornerTab.IsVisible = visibilitySettings.IsLConnectionInnerCornerVisible;


                // The V node uses the same rule as the L node.
                vConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsVConnectionVisible;

                vOuterCornerTab.IsVisible = visibilitySettings.IsVConnectionOuterCornerVisible;

                vInnerCornerTab.IsVisible = visibilitySettings.IsVConnectionInnerCornerVisible;

                // The T node is gated the same way, and its single tab is not touched by this
                // handler.
                tConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsTConnectionVisible;

                // The free-end node ignores the flag, but its start/end tab is gated by it,
                // matching the build-time setting above.
                freeConnectionNode.IsVisible = visibilitySettings.IsEndConnectionVisible;

                freeStartEndInnerTab.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsStartEndConnectionVisible;

                // The totally-free start and end tabs follow only their own settings.
                totallyFreeStartTab.IsVisible = visibilitySettings.IsFreeStartConnectionVisible;

                totallyFreeEndTab.IsVisible = visibilitySettings.IsFreeEndConnectionVisible;
            };
        }


    /**
 * Initializes and configures the tabs and tree structure for managing sheathing configuration.
 * Sets up visibility, display attributes, and associations between configuration settings and UI tabs.
 * Handles the creation of tabs and tree nodes for each aspect of the sheathing configuration.
 *
 * @param sheathingConfigVm The view model containing sheathing configuration settings.
 * @param isVisibleTreeOrTab Indicates whether the tree or tab UI elements should be initially visible.
 */
    private void InitTabsSheathingConfiguration(SheathingConfigurationVM sheathingConfigVm, bool isVisibleTreeOrTab)
    {
        // Each settings group is prepared separately instead of through the whole configuration.
        // Dimensions and L pass false, V passes true, and the rest use their defaults.
        sheathingConfigVm.SheatingDimensionSettings.InitDisplayAttributes(false);
        sheathingConfigVm.LConnectionSettings.InitDisplayAttributes(false);
        sheathingConfigVm.VConnectionSettings.InitDisplayAttributes(true);
        sheathingConfigVm.TConnectionSettings.InitDisplayAttributes();
        sheathingConfigVm.FreeEndConnectionSettings.InitDisplayAttributes();
        sheathingConfigVm.SheatingLayoutSettings.InitDisplayAttributes();
        sheathingConfigVm.SheatingMarkSettings.InitDisplayAttributes();
        sheathingConfigVm.AdditionalOpeningOffsets.InitDisplayAttributes();

        // ------------------------- Sheating -------------------------

        SheatingDimensionsTabProvider
            sheathingTabProvider =
                new SheatingDimensionsTabProvider();

        // This builder uses dedicated provider classes built without arguments and bound only
        // through Data. The V tabs further down are the exception.
        sheathingTabProvider.Data = sheathingConfigVm.SheatingDimensionSettings;
        // ------------------
        string capHeadSheathingDimensions = Mui.Localization.GetString("globalCaptionSheatingDimensions");

        var sheatingDimensionsTabs =
            new ObservableCollectionEx<ITreeViewTabProvider>
            {
                sheathingTabProvider
            };
        TreeViewNodeProvider sheathingDimensions =
            new TreeViewNodeProvider(capHeadSheathingDimensions, sheatingDimensionsTabs, "SheatingDimensions");
        // Node pictures here come from TreeImagesBasePathSheathingConf, so they use the sheathing
        // folders and not the part folders.
        sheathingDimensions.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingDimensionsTree.png";
        sheathingDimensions.Data = sheathingConfigVm.SheatingDimensionSettings;
        TreeNodes.Add(sheathingDimensions);


        // Sheating Layout
        SheatingLayoutInnerTabProvider
            innerLayoutTabDataProvider =
                new SheatingLayoutInnerTabProvider();

        // The inner and outer halves of the layout settings go to separate tabs, and the node
        // carries the whole object.
        innerLayoutTabDataProvider.Data = sheathingConfigVm.SheatingLayoutSettings.InnerSheathing;

        SheatingLayoutOuterTabProvider
            outerLayoutTabDataProvider =
                new SheatingLayoutOuterTabProvider();

        outerLayoutTabDataProvider.Data = sheathingConfigVm.SheatingLayoutSettings.OuterSheathing;


        // ------------------
        string capHeadSheathingLayout = Mui.Localization.GetString("globalCaptionSheathingLayout");

        // Inner tabs come before outer tabs, and the later nodes keep the same order.
        var sheathingLayoutTabsProvider =
            new ObservableCollectionEx<ITreeViewTabProvider>
            {
                innerLayoutTabDataProvider,
                outerLayoutTabDataProvider
            };
        TreeViewNodeProvider layoutNode =
            new TreeViewNodeProvider(capHeadSheathingLayout, sheathingLayoutTabsProvider, "SheathingLayout");
        layoutNode.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
        layoutNode.Data = sheathingConfigVm.SheatingLayoutSettings;
        TreeNodes.Add(layoutNode);

        // Division Profile
        DivisionProfileInnerTabProvider
            innerDivisionProfileTabDataProvider =
                new DivisionProfileInnerTabProvider();

        // The division profile tabs bind the same InnerSheathing and OuterSheathing objects as the
        // layout tabs, so a change made through one node shows in the other.
        innerDivisionProfileTabDataProvider.Data = sheathingConfigVm.SheatingLayoutSettings.InnerSheathing;

        DivisionProfileOuterTabProvider
            outerDivisionProfileTabDataProvider =
                new DivisionProfileOuterTabProvider();

        outerDivisionProfileTabDataProvider.Data = sheathingConfigVm.SheatingLayoutSettings.OuterSheathing;
        
        // ------------------
        string capHeadDivisionProfile = Mui.Localization.GetString("globalCaptionDivisionProfile");

        var divisionProfileTabsProvider =
            new ObservableCollectionEx<ITreeViewTabProvider>
            {
                innerDivisionProfileTabDataProvider,
                outerDivisionProfileTabDataProvider
            };
        TreeViewNodeProvider divisionProfileNode =
            new TreeViewNodeProvider(capHeadDivisionProfile, divisionProfileTabsProvider, "DivisionProfile");
        divisionProfileNode.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
        // The node Data is again SheatingLayoutSettings, the same as the layout node.
        divisionProfileNode.Data = sheathingConfigVm.SheatingLayoutSettings;
        TreeNodes.Add(divisionProfileNode);
        
        //SheathingMarkSettings
        SheatingMarkInnerTabProvider markInnerTab =
            new SheatingMarkInnerTabProvider();
        // The mark settings are split into inner and outer tabs in the same way as the layout
        // settings.
        markInnerTab.Data = sheathingConfigVm.SheatingMarkSettings.InnerSheathing;

        SheatingMarkOuterTabProvider markOuterTab =
            new SheatingMarkOuterTabProvider();
        markOuterTab.Data = sheathingConfigVm.SheatingMarkSettings.OuterSheathing;

        // ------------------
        string capHeadSheathingMark = Mui.Localization.GetString("globalCaptionSheathingMark");

        var sheathingMarkTabs =
            new ObservableCollectionEx<ITreeViewTabProvider>
            {
                markInnerTab,
                markOuterTab
            };
        TreeViewNodeProvider markNode =
            new TreeViewNodeProvider(capHeadSheathingMark, sheathingMarkTabs, "SheathingMark");
        markNode.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
        markNode.Data = sheathingConfigVm.SheatingMarkSettings;
        TreeNodes.Add(markNode);

        // Additional Opening Offset
        AdditionalOpeningOffsetInnerTabProvider
            offsetInner =
                new AdditionalOpeningOffsetInnerTabProvider();
        // The opening offsets are split into inner and outer tabs; the node takes the whole
        // AdditionalOpeningOffsets.
        offsetInner.Data = sheathingConfigVm.AdditionalOpeningOffsets.InnerSheathing;
        AdditionalOpeningOffsetOutterTabProvider
            offsetOuter =
                new AdditionalOpeningOffsetOutterTabProvider();
        offsetOuter.Data = sheathingConfigVm.AdditionalOpeningOffsets.OuterSheathing;

        string capHeadOpening = Mui.Localization.GetString("globalCaptionOpening");

        var openingTabs =
            new ObservableCollectionEx<ITreeViewTabProvider>
            {
                offsetInner,
                offsetOuter
            };
        TreeViewNodeProvider additionalOpeningOffsets =
            new TreeViewNodeProvider(capHeadOpening, openingTabs, "Opening");
        additionalOpeningOffsets.ImageResourceName = TreeImagesBasePathSheathingConf + "OpeningTree.png";
        additionalOpeningOffsets.Data = sheathingConfigVm.AdditionalOpeningOffsets;
        TreeNodes.Add(additionalOpeningOffsets);

        // ------------------------- LConnection -------------------------
        LOutterCornerInnerTabProvider
            lOuterCornerInnerTab =
                new LOutterCornerInnerTabProvider();
        // There are four L tabs, one for each combination of corner type and sheathing side, each
        // bound to its own settings object.
        lOuterCornerInnerTab.Data = sheathingConfigVm.LConnectionSettings.OuterCornerInnerSheatingSettings;

        LOuterCornerOuterTabProvider
            lOuterCornerOuterTab =
                new LOuterCornerOuterTabProvider();
        lOuterCornerOuterTab.Data = sheathingConfigVm.LConnectionSettings.OuterCornerOuterSheatingSettings;

        LInnerCornerOuterTabProvider
            lInnerCornerOuterTab =
                new LInnerCornerOuterTabProvider();
        lInnerCornerOuterTab.Data = sheathingConfigVm.LConnectionSettings.InnerCornerOuterSheatingSettings;

        LInnerCornerInnerTabProvider
            lInnerCornerInnerTab =
                new LInnerCornerInnerTabProvider();
        lInnerCornerInnerTab.Data = sheathingConfigVm.LConnectionSettings.InnerCornerInnerSheatingSettings;

        // This T tab is built here but is placed into the T node's tab collection only further
        // down.
        ConnectionTabProvider
            tConnectionTab1 =
                new ConnectionTabProvider();
        tConnectionTab1.Data = sheathingConfigVm.TConnectionSettings.Settings;

        // ------------------
        string capHeadLConnection = Mui.Localization.GetString("globalCaptionLConnection");

        // The tab order is outer-inner, inner-inner, outer-outer, inner-outer. The V node below
        // uses the same order.
        var lTabs =
            new ObservableCollectionEx<ITreeViewTabProvider>
            {
                lOuterCornerInnerTab,
                lInnerCornerInnerTab,
                lOuterCornerOuterTab,
                lInnerCornerOuterTab
            };
        TreeViewNodeProvider lConnectionNode =
            new TreeViewNodeProvider(capHeadLConnection, lTabs, "LOutterCornerInner");
        lConnectionNode.ImageResourceName = TreeImagesBasePathSheathingConf + "LConnectionTree.png";
        lConnectionNode.Data = sheathingConfigVm.LConnectionSettings;
        // The L node is gated by the build-time flag, as in the part builder.
        lConnectionNode.IsVisible = isVisibleTreeOrTab;
        TreeNodes.Add(lConnectionNode);

        // ------------------------- VConnection -------------------------
        GenericMouseMoveChangeImageTabProviderBase
            vOuterCornerInnerTab =
                new GenericMouseMoveChangeImageTabProviderBase
                (
                    "PartConnectionSettingsTab",
                    Mui.Localization.GetString("globalCaptionOuterInnerSheating"),
                    "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\",
                    "LConnectionTree_Tab1"
                );

        // The V tabs use the generic provider with folders under Resources\Images\Tabs\V. The
        // image keys map Tab1 to outer-inner, Tab2 to inner-inner, Tab3 to outer-outer and Tab4 to
        // inner-outer.
        vOuterCornerInnerTab.Data = sheathingConfigVm.VConnectionSettings.OuterCornerInnerSheatingSettings;


        // Outer Corner Outer
        GenericMouseMoveChangeImageTabProviderBase
            vOuterCornerOuterTab =
                new GenericMouseMoveChangeImageTabProviderBase
                (
                    "PartConnectionSettingsTab",
                    Mui.Localization.GetString("globalCaptionOuterOutterSheating"),
                    "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\",
                    "LConnectionTree_Tab3"
                );

        vOuterCornerOuterTab.Data = sheathingConfigVm.VConnectionSettings.OuterCornerOuterSheatingSettings;

        // Inner Corner Outer
        GenericMouseMoveChangeImageTabProviderBase
            vInnerCornerOuterTab =
                new GenericMouseMoveChangeImageTabProviderBase
                (
                    "PartConnectionSettingsTab",
                    Mui.Localization.GetString("globalCaptionInnerOuterSheating"),
                    "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\",
                    "LConnectionTree_Tab4"
                );

        vInnerCornerOuterTab.Data = sheathingConfigVm.VConnectionSettings.InnerCornerOuterSheatingSettings;

        GenericMouseMoveChangeImageTabProviderBase
            vInnerCornerInnerTab =
                new GenericMouseMoveChangeImageTabProviderBase
                (
                    "PartConnectionSettingsTab",
                    Mui.Localization.GetString("globalCaptionInnerInnerSheating"),
                    "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\",
                    "LConnectionTree_Tab2"
                );

        vInnerCornerInnerTab.Data = sheathingConfigVm.VConnectionSettings.InnerCornerInnerSheatingSettings;

        string capHeadVConnection = Mui.Localization.GetString("globalCaptionVConnectionTree");
        // The listing order matches the L node, not the order in which the tabs were built.
        var vTabs =
            new ObservableCollectionEx<ITreeViewTabProvider>
            {
                vOuterCornerInnerTab,
                vInnerCornerInnerTab,
                vOuterCornerOuterTab,
                vInnerCornerOuterTab
            };
        TreeViewNodeProvider vConnectionNode =
            new TreeViewNodeProvider(capHeadVConnection, vTabs, "LOutterCornerInner");
        vConnectionNode.ImageResourceName = TreeImagesBasePathSheathingConf + "VConnectionTree.png";
        vConnectionNode.Data = sheathingConfigVm.VConnectionSettings;
        // The V node is gated by the build-time flag.
        vConnectionNode.IsVisible = isVisibleTreeOrTab;
        TreeNodes.Add(vConnectionNode);

        // ------------------------- EndConnection -------------------------
        FreeStartEndInner
            freeStartEndInnerTab =
                new FreeStartEndInner();

        // Inner and outer start/end tabs each carry their own settings object.
        freeStartEndInnerTab.Data = sheathingConfigVm.FreeEndConnectionSettings.StartEndConnectionInnerSheatingSettings;
        // Both start/end tabs are gated by the flag at build time. The totally-free tabs get no
        // initial visibility here.
        freeStartEndInnerTab.IsVisible = isVisibleTreeOrTab;
        FreeStartEndOuter
            freeStartEndOuterTab =
                new FreeStartEndOuter();

        freeStartEndOuterTab.Data = sheathingConfigVm.FreeEndConnectionSettings.StartEndConnectionOuterSheatingSettings;
        freeStartEndOuterTab.IsVisible = isVisibleTreeOrTab;

        FreeEndStartTabProvider
            totallyFreeStartTabProvider =
                new FreeEndStartTabProvider();

        // The free start and free end settings are not split by side, so each has a single tab.
        totallyFreeStartTabProvider.Data =
            sheathingConfigVm.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings;

        FreeEndEndTabProvider
            totallyFreeEndTabProvider =
                new FreeEndEndTabProvider();

        totallyFreeEndTabProvider.Data =
            sheathingConfigVm.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings;

        string capHeadFreeEndConnection = Mui.Localization.GetString("globalCaptionFreeEndConnection");

        // The tab order is start/end inner, start/end outer, free start, free end.
        var fTabs =
            new ObservableCollectionEx<ITreeViewTabProvider>
            {
                freeStartEndInnerTab,
                freeStartEndOuterTab,
                totallyFreeStartTabProvider,
                totallyFreeEndTabProvider
            };
        TreeViewNodeProvider freeConnectionNode =
            new TreeViewNodeProvider(capHeadFreeEndConnection, fTabs, "FConnection");
        freeConnectionNode.ImageResourceName = TreeImagesBasePathSheathingConf + "EndConnectionTree.png";
        // The free-end node is not gated by the flag.
        freeConnectionNode.Data = sheathingConfigVm.FreeEndConnectionSettings;
        TreeNodes.Add(freeConnectionNode);

        // ----------------- TConnection -----------------
        string capHeadTConnection = Mui.Localization.GetString("globalCaptionTConnection");


        // The T node holds only the tab built in the L section above, bound to
        // TConnectionSettings.Settings, while the node carries the whole TConnectionSettings.
        var tTabs =
            new ObservableCollectionEx<ITreeViewTabProvider>
            {
                tConnectionTab1
            };
        TreeViewNodeProvider tConnectionNode =
            new TreeViewNodeProvider(capHeadTConnection, tTabs, "TConnection");
        tConnectionNode.ImageResourceName = TreeImagesBasePathSheathingConf + "TConnectionTree.png";
        tConnectionNode.Data = sheathingConfigVm.TConnectionSettings;
        tConnectionNode.IsVisible = isVisibleTreeOrTab;
        TreeNodes.Add(tConnectionNode);

        // ------------------
        CncNailingTab cncNailingTab = new CncNailingTab();
        // Unlike the part builder, no DisplayName is set on this tab.
        cncNailingTab.Data = sheathingConfigVm.CncNailingSettings;
        string capHeadCncSettings = Mui.Localization.GetString("globalCaptionSheathingCncNailing");
        var cncTabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>
        {
            cncNailingTab,
        };
        TreeViewNodeProvider cncNodeConf =
            new TreeViewNodeProvider(capHeadCncSettings, cncTabsProvider, "SheathingCncNailing");
        cncNodeConf.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
        // As in the part builder, the node carries the layout settings while its tab carries
        // CncNailingSettings.
        cncNodeConf.Data = sheathingConfigVm.SheatingLayoutSettings;
        // The CNC node is visible only with OPEN_ALL_TREE, and the handler below never changes it.
        cncNodeConf.IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE;
        TreeNodes.Add(cncNodeConf);
        
        // This runs once, after all nodes are added.
        TreeNodes.ForEachExt(x => { x.SetVerticalListViewItems(); });


        // The capture rules are the same as in the part handler. In addition, every inner or outer
        // tab is combined with IsInnerSheathingVisible or IsOuterSheathingVisible, so hiding a
        // sheathing side hides that side's tab in every node.
        sheathingConfigVm.VisibilityChanged += (sender, args) =>
        {
            SheathingConfigurationVM.VisibilitySettings visibilitySettings = args.VisibilitySettings;

            // The dimensions tab and its node follow the same setting, so the tab is never shown
            // without its node.
            sheathingTabProvider.IsVisible = visibilitySettings.IsSheathingDimensionsVisible;

            sheathingDimensions.IsVisible = visibilitySettings.IsSheathingDimensionsVisible;

            layoutNode.IsVisible = visibilitySettings.IsSheathingLayoutVisible;

            // The layout, division profile, mark and opening tabs all switch by sheathing side
            // alone, while their nodes follow their own settings.
            innerLayoutTabDataProvider.IsVisible = visibilitySettings.IsInnerSheathingVisible;

            outerLayoutTabDataProvider.IsVisible = visibilitySettings.IsOuterSheathingVisible;

            divisionProfileNode.IsVisible = visibilitySettings.IsDivisionProfileVisible;

            innerDivisionProfileTabDataProvider.IsVisible = visibilitySettings.IsInnerSheathingVisible;

            outerDivisionProfileTabDataProvider.IsVisible = visibilitySettings.IsOuterSheathingVisible;
            
            markNode.IsVisible = visibilitySettings.IsMarkSettingsVisible;

            markInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible;

            markOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible;

            additionalOpeningOffsets.IsVisible = visibilitySettings.IsOpeningVisible;

            offsetInner.IsVisible = visibilitySettings.IsInnerSheathingVisible;

            offsetOuter.IsVisible = visibilitySettings.IsOuterSheathingVisible;

            // The L node is gated by the flag. Its four tabs are not gated by the flag but need
            // both the side and the corner type.
            lConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsLConnectionVisible;

            // For example, with inner sheathing hidden and the outer corner shown, this tab is
            // false, while the outer-outer tab is true if outer sheathing is visible.
            lOuterCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible &&
                                             visibilitySettings.IsLConnectionOuterCornerVisible;

            lInnerCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible &&
                                             visibilitySettings.IsLConnectionInnerCornerVisible;

            lOuterCornerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible &&
                                             visibilitySettings.IsLConnectionOuterCornerVisible;

            lInnerCornerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible &&
                                             visibilitySettings.IsLConnectionInnerCornerVisible;

            // The V node uses the same rules as the L node and tabs.
            vConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsVConnectionVisible;

            vOuterCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible &&
                                             visibilitySettings.IsVConnectionOuterCornerVisible;

            vInnerCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible &&
                                             visibilitySettings.IsVConnectionInnerCornerVisible;

            vOuterCornerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible &&
                                             visibilitySettings.IsVConnectionOuterCornerVisible;

            vInnerCornerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible &&
                                             visibilitySettings.IsVConnectionInnerCornerVisible;

            // The free-end node is not gated by the flag.
            freeConnectionNode.IsVisible = visibilitySettings.IsEndConnectionVisible;

            // This tab needs three conditions: the build-time flag, the start/end setting and the
            // inner side; any one of them false hides it.
            freeStartEndInnerTab.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsStartEndConnectionVisible &&
                                             visibilitySettings.IsInnerSheathingVisible;

            // The outer start/end tab uses the same three-way rule with the outer side.
            freeStartEndOuterTab.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsStartEndConnectionVisible &&
                                             visibilitySettings.IsOuterSheathingVisible;

            // The totally-free tabs ignore both the flag and the sheathing sides.
            totallyFreeStartTabProvider.IsVisible = visibilitySettings.IsFreeStartConnectionVisible;

            totallyFreeEndTabProvider.IsVisible = visibilitySettings.IsFreeEndConnectionVisible;

            // The T node is gated by the flag. Its single tab is never changed by this handler.
            tConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsTConnectionVisible;
        };
    }

      
        /**
         * Handles updates to the tree node's tabs when a property change occurs.
         * This method iterates through all tree nodes and their associated tabs,
         * attempting to find methods named "RefreshTabImages" to refresh the
         * UI elements based on the current configuration settings.
         *
         * @param sender
         *     The source of the event.
         * @param e
         *     The event data for the property change.
         */
        private void SettingsChanged(object sender, PropertyChangedEventArgs e)
        {
            // Handler for any property change on the configuration, also called once by hand with
            // null arguments. It walks every tab of every node and looks for a public
            // RefreshTabImages method by name and calls it where it takes a part or sheathing
            // configuration. Tabs without such a method are skipped.
            try
            {
                // The walk has no visibility check, so hidden nodes and tabs are refreshed as
                // well.
                foreach (var treeNode in TreeNodes)
                {
                    foreach (var tab in treeNode.TabsProvider)
                    {
                        
                        // The try is per tab, so one failing tab is skipped and the walk continues
                        // with the next one.
                        try
                        {
                            // Type.GetMethod with only a name looks at public methods and throws
                            // AmbiguousMatchException when the tab type has overloads of that
                            // name. That exception lands in the catch below and the tab is
                            // skipped.
                            var methodInfo = tab.GetType().GetMethod("RefreshTabImages");
                            if (methodInfo != null)
                            {
                                // Only the first parameter is checked. A parameterless method
                                // throws IndexOutOfRangeException here, which is caught below.
                                var parameterType = methodInfo.GetParameters()[0].ParameterType;
                                // This is exact type equality, so a parameter typed as a base
                                // class or interface does not match and that method is not called.
                                if ( parameterType == typeof(PartConfigurationVM)
                                   || parameterType == typeof(SheathingConfigurationVM))
                                {
                                    // The effective configuration is passed whichever of the two
                                    // types matched. A tab that expects the other type makes
                                    // Invoke throw ArgumentException, and a method with more than
                                    // one parameter makes it throw TargetParameterCountException.
                                    // Exceptions raised inside the method arrive wrapped in
                                    // TargetInvocationException. All of them end in the catch
                                    // below.
                                    methodInfo.Invoke(tab, new object[] {EffectiveConfigurationVm});
                                }
                            }
                        }
                        catch
                        {
                            /* ignored */
                        }
                    }
                }
            }
            catch
            {
                /* ignored */
            }
        }
    }
