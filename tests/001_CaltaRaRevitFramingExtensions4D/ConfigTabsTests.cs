using System.Collections.Generic;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;
using Act = CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<CaltaRa.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove>;

namespace Tests.FramingExtensions4D
{
    public class ConfigTabsTests
    {
        private const string Tabs = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\";
        private const string P = "PartConnectionSettingsTab", Layout = @"SheathingLayout\Sheathing_LayoutTree_Tab", Inner = "Inner Sheathing", Outer = "Outer Sheathing";

        [Fact]
        public void EveryTabCarriesItsTagCaptionAndTheImagesOfItsBaseName()
        {
            var cases = new (TreeViewTabProviderBase Tab, string Tag, string Caption, string Image)[]
            {
                (new CncNailingTab(), "CncNailingTab", "Sheathing CNC Nailing", @"CNC\CNC_Nailing_Tab1"),
                (new ElementIdNameConfigTab(), "ElementIdNameConfigTab", "Element Identification", @"CNC\CNC_Mark_Tab"),
                (new ElementNamingConfigTab(), "ElementIdNameConfigTab", "Element Identification", @"CNC\CNC_Mark_Tab"),
                (new ExteriorSheatingNailingTab("none", "Exterior", "none", "Nails"), "ExteriorSheatingNailingTab", "Exterior", @"CNC\CNC_Nailing_Tab1"),
                (new InteriorSheatingNailingTab("none", "Interior", "none", "Nails"), "InteriorSheatingNailingTab", "Interior", @"CNC\CNC_Nailing_Tab1"),
                (new MembraneNailingConfigTab(), "MembraneNailingConfigTab", "Membrane Nailing", @"CNC\MembraneNailing_Tab"),
                (new NailersMarkingConfigTabProvider(), "NailersMarkingConfigTab", "Position Marking", @"CNC\NailersMarking_Tab"),
                (new PadsNailingConfigTab(), "PadsNailingConfigTab", "Pads", @"CNC\PadsNailing_Tab"),
                (new RotatedPlatesNailingConfigTab(), "RotatedPlatesNailingConfigTab", "Rotated Plates", @"CNC\RotatedPlatesNailing_Tab"),
                (new SidingTrimmingConfigTab(), "SidingTrimmingConfigTab", "Siding Trimming", @"CNC\SidingTrimming_Tab"),
                (new FreeStartEndInner(), P, "Start/End Connection - Inner Sheathing", @"EndConnection\Start-End-Connection-Inner\EndConnectionTree_Tab1"),
                (new FreeStartEndOuter(), P, "Start/End Connection - Outer Sheathing", @"EndConnection\Start-End-Connection-Outer\EndConnectionTree_Tab2"),
                (new FreeEndStartTabProvider(), P, "Free End - Start Connection Sheathing", @"EndConnection\Free-End-Outer-Inner\EndConnectionTree_Tab3"),
                (new FreeEndEndTabProvider(), P, "Free End - End Connection Sheathing", @"EndConnection\Free-End-End-Outer-Inner\EndConnectionTree_Tab4"),
                (new LOutterCornerInnerTabProvider(), P, "Outer Corner - Inner Sheathing", @"L\Outer-Corner-Inner-Sheating\LConnectionTree_Tab1"),
                (new LInnerCornerInnerTabProvider(), P, "Inner Corner - Inner Sheathing", @"L\Inner-Corner-Inner-Sheating\LConnectionTree_Tab2"),
                (new LOuterCornerOuterTabProvider(), P, "Outer Corner - Outer Sheathing", @"L\Outer-Corner-Outer-Sheating\LConnectionTree_Tab3"),
                (new LInnerCornerOuterTabProvider(), P, "Inner Corner - Outer Sheathing", @"L\Inner-Corner-Outer-Sheating\LConnectionTree_Tab4"),
                (new SheatingLayoutInnerTabProvider(), "SheathingLayoutTab", Inner, Layout + "1"),
                (new SheatingLayoutOuterTabProvider(), "SheathingLayoutTab", Outer, Layout + "2"),
                (new DivisionProfileInnerTabProvider(), "DivisionProfileTab", Inner, Layout + "1"),
                (new DivisionProfileOuterTabProvider(), "DivisionProfileTab", Outer, Layout + "2"),
                (new SheatingMarkInnerTabProvider(), "SheatingMarkTab", Inner, Layout + "1"),
                (new SheatingMarkOuterTabProvider(), "SheatingMarkTab", Outer, Layout + "2"),
                (new AdditionalOpeningOffsetInnerTabProvider(), "AdditionalOpeningOffsetTab", Inner, Layout + "1"),
                (new AdditionalOpeningOffsetOutterTabProvider(), "AdditionalOpeningOffsetTab", Outer, Layout + "2"),
                (new SheatingDimensionsTabProvider(), "SheathingDimensionsTab", "Sheathing Dimensions", @"SheatingDimensions\SheathingDimensionsTree_Tab1"),
                (new ConnectionTabProvider(), P, "T Connection", @"T\TConnectionTree_Tab1"),
                (new SheathingNestingConfigTab("none", "Nesting", "none", "Sheets"), "SheathingNestingTab", "Nesting", null),
                (new SplitSettingsTabProvider(), "SplitSettingsTab", "Split Settings", null),
            };

            foreach (var (tab, tag, caption, image) in cases)
            {
                Assert.Equal((tag, caption, image == null ? null : Tabs + image + "_2D.png"), (tab.TAG, tab.DisplayName, tab.TabInnerImage));
            }
            Assert.Equal(("Sheathing CNC Nailing", "Nails", "Sheets"), (cases[0].Tab.GroupBoxDisplayName, cases[3].Tab.GroupBoxDisplayName, cases[28].Tab.GroupBoxDisplayName));
            var generic = new GenericMouseMoveChangeImageTabProviderBase("Tag", "Caption", @"base\", "name");
            Assert.Equal(("Tag", "Caption", @"base\name_2D.png", @"base\name_3D.png"), (generic.TAG, generic.DisplayName, generic.TabInnerImage, generic.TabOutterImage));
        }

        [Fact]
        public void TreeConfigTabBuilderOverwritesTheConstructorsValuesAndRebuildsTheImages()
        {
            var data = new object();

            var tab = new TreeConfigTabBuilder<CncNailingTab>().SetTagName("T").SetDisplayName("D").SetBaseImageName("Img")
                .SetTabOutterImageVisible(true).SetGroupBoxDisplayName("G").SetDataContext(data).Build();
            var plain = new TreeConfigTabBuilder<SidingTrimmingConfigTab>().SetBaseImagePath(@"p\").Build();

            Assert.Equal(("T", "D", "G", true, data), (tab.TAG, tab.DisplayName, tab.GroupBoxDisplayName, tab.TabOutterImageVisible, tab.Data));
            Assert.Equal((Tabs + @"CNC\Img_2D.png", Tabs + @"CNC\Img_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
            Assert.Equal((null, null, @"p\CNC_Mark_Tab_2D.png"), (plain.TAG, plain.Data, plain.TabInnerImage));
        }

        [Fact]
        public void AddRemoveConfigurationTabBuilderBuildsATabWhoseAddRunsTheAction()
        {
            TreeViewTabProviderWithAddRemove added = null;
            var data = new object();

            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("T").SetDisplayName("D").SetDataContext(data)
                .SetAddTabAction(new Act(t => added = t, true)).Build();
            tab.RemoveTab();
            tab.AddTab();

            Assert.Equal(("T", "D", Tabs + @"CNC\SidingNailing_Tab_2D.png", false, null, data),
                (tab.TAG, tab.DisplayName, tab.TabInnerImage, tab.TabOutterImageVisible, tab.GroupBoxDisplayName, tab.Data));
            Assert.Same(tab, added);
        }

        /// <summary>
        /// SheathingTrimmingTreeNodeBuilder holds a TreeConfigMainWindow (WPF), so Mono cannot load it: its Provide,
        /// AddTab and RemoveTab are followed through the code only. This is the copy that AddTab adds.
        /// </summary>
        [Fact]
        public void AnAddedTrimmingItemIsAnIndependentCopyCoveringTheOtherLayers()
        {
            var item = new SheetingTrimmingConfig { Uid = "a" };
            item.ValidForLayers.Layers.AddRange(new[] { true, false, false });

            var clone = ObjectCopier.CloneXML(item);
            clone.ValidForLayers.InverseUtilizedLayers();

            Assert.Equal("a", clone.Uid);
            Assert.Equal(new[] { false, true, true }, clone.ValidForLayers.Layers);
            Assert.Equal(new[] { true, false, false }, item.ValidForLayers.Layers);
        }

        [Fact]
        public void PointFacesTabsCarryTheirTagAndImageAndRunTheirCallbacksWithThemselves()
        {
            var calls = new List<(string, object)>();
            var canAdd = true;
            var add = new Act(t => calls.Add(("add", t)), true);
            var remove = new Act(t => calls.Add(("remove", t)), true);
            var end = new PointEndFacesTab(add, remove, new WeakFunc<bool>(() => canAdd, true), null);
            var side = new PointSideFacesTab(add, remove, null, new WeakFunc<bool>(() => false, true));
            const string images = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\";

            end.AddTab();
            end.RemoveTab();
            canAdd = false;
            end.AddTab();
            side.AddTab();
            side.RemoveTab();

            Assert.Equal(("PointEndFacesTab", images + "PointEndFacesTree_Tab1_2D_X.png"), (end.TAG, end.TabInnerImage));
            Assert.Equal(("PointSideFacesTab", images + "PointSideFacesTree_Tab1_2D_X.png"), (side.TAG, side.TabInnerImage));
            Assert.Equal(new[] { ("add", (object)end), ("remove", end), ("add", side) }, calls);
        }
    }
}
