/*
 * Builds the part and sheathing configuration trees from a PartConfigurationVM or a
 * SheathingConfigurationVM. The tests then check the ten nodes, the order of each node's tabs and
 * which settings object each tab is bound to. They also check how node and tab visibility follow
 * the host and the configuration's visibility settings. Each test calls SetHost first, because the
 * expected image paths and visibility depend on the host and tool in force. Nodes and tabs are
 * read by position, so indexes refer to the order in Names and in each node's TabsProvider.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using Xunit;
using Host = CaltaRa.Revit.FramingExtensions4D.GLOBAL_STATE.FrameHostType;

namespace Tests.FramingExtensions4D
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time; every test here sets the shared host
    /// through SetHost.
    /// </summary>
    [Collection("GlobalState")]
    public class PartOrSheathingConfigurationTreeWindowVMTests : GlobalStateScope
    {
        /// <summary>
        /// Pack URI prefix of the embedded tree images; each expected image name is this prefix
        /// plus a folder that varies with host and tool.
        /// </summary>
        private const string Images = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";

        /// <summary>
        /// Expected node names in tree order; tests address nodes by index here, so nodes[5] is the
        /// first LOutterCornerInner and nodes[7] is FConnection.
        /// </summary>
        private static readonly string[] Names = { "SheatingDimensions", "SheathingLayout", "DivisionProfile", "SheathingMark", "Opening",
            "LOutterCornerInner", "LOutterCornerInner", "FConnection", "TConnection", "SheathingCncNailing" };

        /// <summary>
        /// Both overloads build a new window view model over the given configuration and return
        /// only its nodes, so each call yields a separate tree.
        /// </summary>
        private static IList<TreeViewNodeProvider> Build(PartConfigurationVM c) => new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(c).TreeNodes;

        private static IList<TreeViewNodeProvider> Build(SheathingConfigurationVM c) => new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(c).TreeNodes;

        /// <summary>
        /// Every tab provider is cast to TreeViewTabProviderBase; the cast throws if a tab is of
        /// any other type.
        /// </summary>
        private static TreeViewTabProviderBase[] Tabs(TreeViewNodeProvider node) => node.TabsProvider.Cast<TreeViewTabProviderBase>().ToArray();

        private static object[] Data(TreeViewNodeProvider node) => Tabs(node).Select(t => t.Data).ToArray();

        /// <summary>
        /// Visibility per node, or per tab of one node, in tree order, ready to compare against
        /// bool arrays.
        /// </summary>
        private static bool[] Shown(IEnumerable<TreeViewNodeProvider> nodes) => nodes.Select(t => t.IsVisible).ToArray();

        private static bool[] Shown(TreeViewNodeProvider node) => Tabs(node).Select(t => t.IsVisible).ToArray();

        [Fact]
        public void PartTreeBindsEachNodeAndTabToTheConfigurationsSettingsAndShowsAllWithOpenAllTree()
        {
            // Steel floor framing with openAllTree set: image paths use the metal floor folder and
            // every node is shown.
            SetHost(Host.FloorFraming, CaltaRa.Revit.FramingExtensions4D.GLOBAL_STATE.ToolType.Steel, openAllTree: true);
            var config = new PartConfigurationVM();

            var nodes = Build(config);

            Assert.Equal(Names, nodes.Select(n => n.Name));
            Assert.Equal(("Part Dimensions", Images + @"NonSheathingParts\ImagesFloorMetal\Tree\SheathingDimensionsTree.png"), (nodes[0].Caption, nodes[0].ImageResourceName));
            // Node 1 carries two tabs, bound to the layout settings and then to the split
            // settings.
            Assert.Equal(new object[] { config.SheatingLayoutSettings, config.SplitSettings }, Data(nodes[1]));
            Assert.NotNull(config.SplitSettings.SplitS);
            Assert.Equal(new object[] { config.LConnectionSettings.InnerCorner, config.LConnectionSettings.OuterCorner }, Data(nodes[5]));
            // Assert.Same: the third tab of node 7 holds the configuration's own free-end settings
            // instance, not an equal copy.
            Assert.Same(config.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings, Data(nodes[7])[2]);
            // With openAllTree, every node and every tab of node 7 reports visible.
            Assert.All(Shown(nodes).Concat(Shown(nodes[7])), Assert.True);
        }

        [Fact]
        public void PartTreeHidesLVAndTOffWoodFramingAndAppliesEachVisibilityChange()
        {
            SetHost(Host.FloorFraming);
            var config = new PartConfigurationVM();
            var nodes = Build(config);
            // Visibility is captured before SetVisibilitySettings so the default state can be
            // compared with the state afterwards.
            var atStart = (Shown(nodes), Shown(nodes[7]));

            // Flags not listed stay false; afterwards only nodes 1 and 7 are shown, because the L
            // and T connection nodes stay hidden on this host even though their flags are true.
            config.SetVisibilitySettings(new PartConfigurationVM.VisibilitySettings
            {
                IsSheathingLayoutVisible = true, IsLConnectionVisible = true, IsLConnectionOuterCornerVisible = true, IsTConnectionVisible = true,
                IsEndConnectionVisible = true, IsStartEndConnectionVisible = true, IsFreeEndConnectionVisible = true
            });

            Assert.Equal(new[] { true, true, true, true, true, false, false, true, false, false }, atStart.Item1);
            Assert.Equal(new[] { false, true, true }, atStart.Item2);
            Assert.Equal(new[] { false, true, false, false, false, false, false, true, false, false }, Shown(nodes));
            // Node 5's tabs still follow their own flags while the node itself is hidden: only the
            // outer corner tab is shown.
            Assert.Equal(new[] { false, true }, Shown(nodes[5]));
            // Of node 7's three tabs only the third, the free-end tab from the first test, stays
            // shown.
            Assert.Equal(new[] { false, false, true }, Shown(nodes[7]));
        }

        [Fact]
        public void SheathingTreeBindsEachSideTabToItsInnerOrOuterSettings()
        {
            // Wood framing host: images come from the plain Images folder.
            SetHost(Host.WoodFraming);
            var config = new SheathingConfigurationVM();

            var nodes = Build(config);

            Assert.Equal(Names, nodes.Select(n => n.Name));
            Assert.Equal(Images + @"Images\Tree\SheathingDimensionsTree.png", nodes[0].ImageResourceName);
            // Sheathing nodes split by side: node 2's tabs are bound to the inner and then the
            // outer sheathing settings.
            Assert.Equal(new object[] { config.SheatingLayoutSettings.InnerSheathing, config.SheatingLayoutSettings.OuterSheathing }, Data(nodes[2]));
            var l = config.LConnectionSettings;
            // Node 5 has four tabs: outer corner inner side, inner corner inner side, outer corner
            // outer side, inner corner outer side, each bound to the matching settings in the next
            // assertion.
            Assert.Equal(new[] { typeof(LOutterCornerInnerTabProvider), typeof(LInnerCornerInnerTabProvider), typeof(LOuterCornerOuterTabProvider), typeof(LInnerCornerOuterTabProvider) },
                Tabs(nodes[5]).Select(t => t.GetType()));
            Assert.Equal(new object[] { l.OuterCornerInnerSheatingSettings, l.InnerCornerInnerSheatingSettings, l.OuterCornerOuterSheatingSettings, l.InnerCornerOuterSheatingSettings }, Data(nodes[5]));
            Assert.Equal(new[] { typeof(FreeStartEndInner), typeof(FreeStartEndOuter), typeof(FreeEndStartTabProvider), typeof(FreeEndEndTabProvider) }, Tabs(nodes[7]).Select(t => t.GetType()));
            Assert.Equal(new object[] { config.TConnectionSettings.Settings }, Data(nodes[8]));
            // On this host every node except the last, SheathingCncNailing, starts visible.
            Assert.Equal(new[] { true, true, true, true, true, true, true, true, true, false }, Shown(nodes));
        }

        /// <summary>
        /// Raises PropertyChanged with a null property name, which by convention means that all
        /// properties changed.
        /// </summary>
        private class NotifyingSheathingConfiguration : SheathingConfigurationVM, INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            public void Change() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }

        /// <summary>
        /// Records the configuration passed to RefreshTabImages, so the test can see whether the
        /// tree called it and with what.
        /// </summary>
        private class RefreshedTab : TreeViewTabProviderBase
        {
            public SheathingConfigurationVM RefreshedWith;

            public void RefreshTabImages(SheathingConfigurationVM settings) => RefreshedWith = settings;
        }

        [Fact]
        public void AChangeOnTheConfigurationRefreshesTheTabImagesWithIt()
        {
            SetHost(Host.WoodFraming);
            var config = new NotifyingSheathingConfiguration();
            var nodes = Build(config);
            var tab = new RefreshedTab();
            // The tab is added after the tree is built, so the refresh has to reach tabs that
            // exist at the time of the change.
            nodes[0].TabsProvider.Add(tab);

            config.Change();

            // The tab was refreshed with the same configuration instance that raised the change.
            Assert.Same(config, tab.RefreshedWith);
        }

        [Fact]
        public void SheathingTreeHidesHostNodesAndShowsOnlyTheTabsOfVisibleSides()
        {
            // Roof framing host: as the assertions below show, the L connection node takes its
            // image from the wood floor folder.
            SetHost(Host.RoofFraming);
            var config = new SheathingConfigurationVM();
            var nodes = Build(config);
            // Default visibility on this host: nodes 5, 6, 8 and 9 are hidden.
            var atStart = Shown(nodes);

            // Inner sheathing is on and outer sheathing is off, so each node shows only inner-side
            // tabs; again only nodes 1 and 7 stay shown.
            config.SetVisibilitySettings(new SheathingConfigurationVM.VisibilitySettings
            {
                IsSheathingLayoutVisible = true, IsInnerSheathingVisible = true, IsLConnectionVisible = true, IsLConnectionOuterCornerVisible = true,
                IsLConnectionInnerCornerVisible = true, IsVConnectionInnerCornerVisible = true, IsEndConnectionVisible = true,
                IsStartEndConnectionVisible = true, IsFreeStartConnectionVisible = true
            });

            Assert.Equal(new[] { true, true, true, true, true, false, false, true, false, false }, atStart);
            Assert.Equal(Images + @"ImagesFloorWood\Tree\LConnectionTree.png", nodes[5].ImageResourceName);
            Assert.Equal(new[] { false, true, false, false, false, false, false, true, false, false }, Shown(nodes));
            Assert.Equal(new[] { true, false }, Shown(nodes[1]));
            // Node 5 shows both inner-side tabs (outer and inner corner); node 6 shows only its
            // second tab, and node 7 only its third.
            Assert.Equal(new[] { true, true, false, false }, Shown(nodes[5]));
            Assert.Equal(new[] { false, true, false, false }, Shown(nodes[6]));
            Assert.Equal(new[] { false, false, true, false }, Shown(nodes[7]));
        }
    }
}
