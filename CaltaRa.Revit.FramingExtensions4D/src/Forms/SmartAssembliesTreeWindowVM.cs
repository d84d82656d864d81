/*
 * View model for the smart-assemblies settings window. It builds the navigation tree of tab
 * providers and keeps their pictures in step with the settings. The constructor stores the
 * settings, hooks change events on several parts of them and then builds the tree. Building the
 * tree ends with a refresh, so pictures are right before any change occurs. Every later hooked
 * change calls the same refresh. The refresh walks all nodes and tabs and calls each tab's
 * RefreshTabImages by reflection with the current settings.
 */
using Ac.Mui;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using Autodesk.Revit.DB;
using Prism.Events;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CaltaRa.Revit.FramingExtensions4D.Forms;

/// <summary>
/// The tree itself (TreeNodes) and the settings handed to the base constructor live in the base
/// class.
/// </summary>
public class SmartAssembliesTreeWindowVM : CaltaRa.CommonControls.UI.TreeConfiguration.Classes.TreeWindowVM
{
    /// <summary>
    /// Not set or read anywhere in this class; it is assigned from outside.
    /// </summary>
    public Document ProjectDocument { get; set; }

    /// <summary>
    /// The refresh passes whatever SAS holds at call time. If SAS is replaced later, the event
    /// hooks still sit on the object given to the constructor, not on the new one.
    /// </summary>
    public SmartAssembliesSettingsVM SAS
    {
        get => _sas;
        set => _sas = value;
    }

    private SmartAssembliesSettingsVM _sas = new();

    /// <summary>
    /// The base constructor runs first with the same settings object. The body below must finish
    /// the subscriptions before InitTabs so the tree exists when events arrive.
    /// </summary>
    public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null) : base(sas)
    {
        // The aggregator is written onto the settings object even when it is null, replacing any
        // earlier value.
        sas._eventAggregator = eventAggregator;
        _sas = sas;

        _sas.PropertyChanged += SettingsChangeed;

        try
        {
            // The try guards against MainElementPriorities or its Priorities collection being
            // absent. If either is absent, the subscription is skipped and construction continues.
            _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
        }
        catch
        {
        }

        // This line attaches the visibility object's own handler, not this class's, so visibility
        // changes do not refresh tab images through this view model.
        _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
        _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;

        // Only the priority entries present now are hooked. Entries added to the list later raise
        // no refresh through this loop.
        _sas.DimesnionPrioritys.Priority.ForEach(x => { x.PropertyChanged += SettingsChangeed; });

        _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;


        // Must come last, because it fills TreeNodes and then runs the first refresh against the
        // fully wired settings.
        InitTabs();
    }

    /// <summary>
    /// Builds four top-level nodes. The first groups six geometry tabs, and the remaining three
    /// each hold a single tab. The add order below fixes the order of nodes in the tree.
    /// </summary>
    private void InitTabs()
    {
        #region 1tab

        var tabCommonDimming = new CommonDimensioningInViewTabProvider();
        var tabDDR = new DimensioningRulesTabProvider();
        var tabNonStandart = new NonStandartCutsTabProvider();
        var tabStandart = new StandartCutsTabProvider();
        var tabOpenings = new OpeningsTabProvider();
        var tabMeSlit = new MeSlitOnEqualityTabProvider();
        var tabSmart = new SmartDimensioningTabProvider();


        // The constructor arguments are a display caption, the tab list and a tag string. The tab
        // list order decides the order of the tabs inside the node.
        var nodeMainGeometry = new TreeViewNodeProvider("Main Element Geometry",

            new CaltaRa.Wpf.Extensions.ObservableCollections.ObservableCollectionEx<CaltaRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>()
            {
                tabCommonDimming,
                tabDDR, tabNonStandart, tabStandart, tabOpenings, tabMeSlit
            },

            "MainElementGeometry");

        nodeMainGeometry.ImageResourceName = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\MainGeometry.png";

        var nodeSmart = new TreeViewNodeProvider("Smart Dimensions",
            new CaltaRa.Wpf.Extensions.ObservableCollections.ObservableCollectionEx<CaltaRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>()
            {
                tabSmart,
            },

            "SmartDimensions");


        nodeSmart.ImageResourceName = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\SmartDimensions.png";

        TreeNodes.Add(nodeMainGeometry);
        TreeNodes.Add(nodeSmart);

        #endregion

        #region 2tab

        var tabDimensionPriority = new DimensionPriorityTabProvider();

        var nodeDimPriority = new TreeViewNodeProvider("Dimensioning Priority & Notes",
            new CaltaRa.Wpf.Extensions.ObservableCollections.ObservableCollectionEx<CaltaRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>()
            {
                tabDimensionPriority,
            },

            "DimPriority");


        nodeDimPriority.ImageResourceName = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\DimensioningPriority.png";

        TreeNodes.Add(nodeDimPriority);

        var tabDimensionNotes = new NotePositioningTabProvider();

        // This node reuses the tag "DimPriority" from the previous node, so the two nodes cannot
        // be told apart by tag.
        var nodeNotesPositioning = new TreeViewNodeProvider("Note Positioning",
            new CaltaRa.Wpf.Extensions.ObservableCollections.ObservableCollectionEx<CaltaRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>()
            {
                tabDimensionNotes,
            },


            "DimPriority");


        nodeNotesPositioning.ImageResourceName = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\NotePositioning.png";

        TreeNodes.Add(nodeNotesPositioning);

        #endregion

        // No settings event has fired yet, so this call sets every tab's initial picture. Null
        // sender and arguments are fine because the handler ignores both.
        SettingsChangeed(null, null);
    }

    /// <summary>
    /// Matches the PropertyChangedEventHandler signature so it can be attached directly. It
    /// refreshes every tab on any change, whichever property changed.
    /// </summary>
    public void SettingsChangeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        try
        {
            foreach (var item in TreeNodes) //node
            {
                foreach (var tab in item.TabsProvider) //tab
                {
                    try
                    {
                        // Reflection lets tabs without a common refresh interface be handled. A
                        // tab with no public RefreshTabImages is skipped by the null-conditional.
                        // A throwing tab is swallowed here, so the loop still reaches the
                        // remaining tabs.
                        tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object[] { SAS });
                    }
                    catch
                    {
                    }
                }
            }
        }
        catch
        {
        }
    }
}
