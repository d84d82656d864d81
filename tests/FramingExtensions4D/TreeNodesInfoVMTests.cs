/*
 * Tests TreeNodesInfoVM, which holds per-host tree node infos (caption, icon, preview name and
 * visibility) for wall, floor, roof and layout trees. The infos are pushed onto tab providers
 * matched by TAG. Preview image names are built from a layout tag and a stud type, and rule
 * parameters are renamed by stud type. Each test sets the host with SetHost first, because the
 * results depend on the host and tool in force. The renaming test shows the Roman row suffixes,
 * the names kept for custom tags and the tabs left untouched.
 */
using System.Linq;
using System.Reflection;
using Autodesk.Revit.DB.Structure;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.RP;
using CaltaRa.Wpf.Extensions.ObservableCollections;
using Xunit;
using CaltaRa.Revit.FramingExtensions4D;
using Host = CaltaRa.Revit.FramingExtensions4D.GLOBAL_STATE.FrameHostType;
using Tabs = CaltaRa.Wpf.Extensions.ObservableCollections.ObservableCollectionEx<CaltaRa.Revit.FramingExtensions4D.Forms.RP.NameIRuleParameterProviderExtended>;
using Vm = CaltaRa.Revit.FramingExtensions4D.Forms.TreeNodesInfoVM;

namespace Tests.FramingExtensions4D
{
    /// <summary>
    /// Runs one at a time with the other tests in this collection, which also set the host through
    /// SetHost.
    /// </summary>
    [Collection("GlobalState")]
    public class TreeNodesInfoVMTests : GlobalStateScope
    {
        /// <summary>
        /// Pack URI prefix of the tree icons; floor and roof icons sit in subfolders below it.
        /// </summary>
        private const string Tree = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\";

        /// <summary>
        /// Builds a tab provider from a tag and its rule parameter providers, since SetTo and
        /// SetTabNames match tabs by TAG.
        /// </summary>
        private static NameIRuleParameterProviderExtended Tab(string tag, params IRuleParameterExtendedProvider[] parameters) =>
            new NameIRuleParameterProviderExtended { TAG = tag, RuleParamProvider = parameters };

        /// <summary>
        /// Visibility of the given node infos, in argument order.
        /// </summary>
        private static bool[] Shown(params TreeNodeInfoVM[] nodes) => nodes.Select(n => n.IsVisible).ToArray();

        // SetTo(tabs) is internal: the add-in's tree window calls it.
        private static void PushOnto(Vm tree, Tabs tabs) => typeof(Vm)
            .GetMethod("SetTo", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Tabs) }, null).Invoke(tree, new object[] { tabs });

        [Fact]
        public void WallFloorAndRoofTreesGetTheirCaptionsIconsPreviewsAndVisibility()
        {
            // Each tree is built right after the SetHost call for its host, so the expected
            // captions and images match that host.
            SetHost(Host.WoodFraming);
            var wall = new Vm(FrameHostType.WallFrame);
            // A steel wall tree: its nogging node uses the Bridging icon and preview.
            var steel = new Vm(FrameHostType.WallFrame, StructuralMaterialType.Steel);
            SetHost(Host.FloorFraming);
            var floor = new Vm(FrameHostType.FloorFrame);
            SetHost(Host.RoofFraming);
            var roof = new Vm(FrameHostType.RoofFrame);

            Assert.Equal(("Wall Framing", "WindowFraming", "Bridging"), (wall.WallFraming.DisplayName, wall.WindowFraming.PreviewResourceImage, wall.Nogging2.PreviewResourceImage));
            Assert.Equal((Tree + "Bridging.png", "Bridging"), (steel.Nogging.ResourceImage, steel.Nogging.PreviewResourceImage));
            Assert.Equal(("Floor Framing", "FloorWindowFraming", "Bracing"), (floor.WallFraming.DisplayName, floor.WindowFraming.PreviewResourceImage, floor.Brace.PreviewResourceImage));
            // Floor trees caption the ridge node Ridge Joist and take their icons from the
            // FloorFrame folder.
            Assert.Equal((Tree + @"FloorFrame\Noging.png", "Ridge Joist"), (floor.Nogging.ResourceImage, floor.Ridge.DisplayName));
            // On the floor tree, door framing and the L, T and V connection nodes are hidden while
            // the ridge is shown.
            Assert.Equal(new[] { false, false, false, false, true }, Shown(floor.DoorFraming, floor.LConnection, floor.TConnection, floor.VConnection, floor.Ridge));
            Assert.Equal(("Rafters and Plates", "RoofWindowFraming"), (roof.WallFraming.DisplayName, roof.WindowFraming.PreviewResourceImage));
            Assert.Equal(Tree + @"RoofFrame\ContinuousNoging.png", roof.Nogging2.ResourceImage);
        }

        [Fact]
        public void LogNailerSidingAndBattenLayoutsSetTheirCaptionsIconsPreviewsAndVisibility()
        {
            SetHost(Host.WoodFraming);
            // Built for a floor, yet the first assertion shows that the log info reports WallFrame
            // as its host type (Ft).
            var log = Vm.GetLogInfo(FrameHostType.FloorFrame);
            var nailer = Vm.GetNailerInfo(FrameHostType.FloorFrame, Config.ConfigurationType.Siding);
            var roofSiding = Vm.GetSidingInfo(FrameHostType.RoofFrame);
            var vertical = Vm.GetVerticalSidingInfo(FrameHostType.WallFrame);
            var batten = Vm.GetBattenInfo(FrameHostType.FloorFrame);
            var wallBatten = Vm.GetBattenInfo(FrameHostType.WallFrame);
            // The tool is switched to concrete, so the siding info built next hides ridge, brace
            // and nogging.
            SetHost(Host.WoodFraming, GLOBAL_STATE.ToolType.Concrete);
            var concrete = Vm.GetSidingInfo(FrameHostType.FloorFrame);

            Assert.Equal(("Wood Log", "LogWallFraming_Bottom_Plate_Cut", FrameHostType.WallFrame), (log.Nogging.DisplayName, log.DoorFraming.PreviewResourceImage, log.Ft));
            // A nailer built for siding shows the T connection and the nogging but hides the
            // brace.
            Assert.Equal(new[] { true, true, false }, Shown(nailer.TConnection, nailer.Nogging, nailer.Brace));
            Assert.Equal((Tree + @"Roof_Flooring\Common_Settings.png", "Transverse Flooring", "Flooring"),
                (roofSiding.CommonSettings.ResourceImage, roofSiding.Nogging.DisplayName, roofSiding.Nogging2.DisplayName));
            Assert.Equal(new[] { false, false, false }, Shown(concrete.Ridge, concrete.Brace, concrete.Nogging));
            Assert.Equal(Tree + @"VerticalSiding\VerticalNoging.png", vertical.VerticalNogging.ResourceImage);
            // Batten infos differ by host: the floor one captions its nogging Batten, the wall one
            // Horizontal Nailer.
            Assert.Equal(("Batten", "BattenFreeEnd"), (batten.Nogging.DisplayName, batten.LConnection.PreviewResourceImage));
            Assert.Equal(("Horizontal Nailer", "HorizontalNailerWallFrame"), (wallBatten.Nogging.DisplayName, wallBatten.CommonSettings.PreviewResourceImage));
        }

        [Fact]
        public void SetToPushesCaptionIconAndVisibilityOntoTheTabsByTag()
        {
            SetHost(Host.FloorFraming);
            var floor = Vm.GetFloorInfo();
            // Other matches no node tag, so it keeps its visibility and gets no name.
            var tabs = new Tabs { Tab("WindowFraming"), Tab("Bridging"), Tab("DoorFraming"), Tab("Other") };
            PushOnto(floor, tabs);
            // The same floor tree, pushed again after openAllTree is set, shows the door tab that
            // was hidden on the first push.
            SetHost(Host.FloorFraming, openAllTree: true);
            var door = Tab("DoorFraming");
            PushOnto(floor, new Tabs { door });

            Assert.Equal(("Window Framing", Tree + @"FloorFrame\Window_Framing.png"), (tabs[0].Name, tabs[0].ImageResourceName));
            Assert.Equal(("Nogging", Tree + @"FloorFrame\Noging.png"), (tabs[1].Name, tabs[1].ImageResourceName));
            // Door framing is hidden on the floor host; the unmatched Other tab is left visible.
            Assert.Equal(new[] { true, true, false, true }, tabs.Select(t => t.IsVisible));
            Assert.Null(tabs[3].Name);
            Assert.Equal(("Door Framing", true), (door.Name, door.IsVisible));
        }

        [Fact]
        public void GetPreviewImageNamesThePreviewFromLayoutTagAndStudType()
        {
            SetHost(Host.FloorFraming);
            var floor = new Vm(FrameHostType.FloorFrame);

            // Floor preview names start with Floor; an opening framing tag maps to WindowFraming,
            // and a king stud adds _King_Studs.
            Assert.Equal("FloorWindowFraming_King_Studs", floor.GetPreviewImage("OpeningFraming", StudType.KingStud));
            // A nogging stud adds no suffix, so the name is the prefix plus the tag.
            Assert.Equal("FloorWindowFraming", floor.GetPreviewImage("WindowFraming", StudType.NoggingStud));
            Assert.Equal("FloorDoorFraming", floor.GetPreviewImage("DoorFraming", StudType.BottomCripleStud));
            Assert.Equal("FloorNogging", floor.GetPreviewImage("Nogging", StudType.NoggingStud));
            Assert.Equal("WindowFraming", new Vm(FrameHostType.WallFrame).GetPreviewImage("WindowFraming", StudType.INVALID));
            // Siding and batten infos ignore the tag x and build the name from their layout prefix
            // and the stud type; for example TopStud gives LogWallFraming_Top_Plate.
            Assert.Equal("LogWallFraming_Top_Plate", Vm.GetSidingInfo(FrameHostType.WallFrame).GetPreviewImage("x", StudType.TopStud));
            Assert.Equal("VerticalSidingWallFraming_Bottom_Plate_Cut", Vm.GetVerticalSidingInfo(FrameHostType.WallFrame).GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
            Assert.Equal("BattenWallFraming_Vertical_Stud", Vm.GetBattenInfo(FrameHostType.WallFrame).GetPreviewImage("x", StudType.VerticalStud));
        }

        [Fact]
        public void SetTabNamesRenamesParametersByStudTypeWithRowSuffixesAndSkipsTheExcluded()
        {
            // Index sets the Roman row suffix after the stud-type name: 0 gives Nogging, 1 gives
            // Nogging II and 2 gives Nogging III.
            var first = new NoggingInfoVM { StudsType = StudType.NoggingStud };
            var third = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 2 };
            var block = new NoggingBlockVm { StudsType = StudType.NoggingStud, Index = 1 };
            // A CustomDisplayName or CustomHeaderSill tag keeps the DisplayName that was given.
            var custom = new NoggingInfoVM { TAG = "CustomDisplayName", DisplayName = "Mine", StudsType = StudType.KingStud };
            // A provider with no stud type takes its name from GroupName.
            var noType = new NoggingBlockVm { GroupName = "Group" };
            var nestedKing = new NoggingInfoVM { StudsType = StudType.KingStud, Index = 1 };
            var nestedSill = new NoggingBlockVm { TAG = "CustomHeaderSill", DisplayName = "Keep", StudsType = StudType.SillStud };
            var opening = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", DisplayName = "Opening", StudsType = StudType.HeaderStud };
            // Providers nested in a rule parameter's ValueObject collection are renamed as well:
            // the king stud at index 1 becomes King Stud II.
            opening.RuleParameters.Add(new RuleParameter { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { nestedKing, nestedSill } });
            var excluded = new NoggingInfoVM { DisplayName = "Untouched", StudsType = StudType.KingStud };

            // The Nogging tab's providers are renamed while the DetailsOnStud tab's keep their
            // names, and the null entry does not stop the call.
            new Vm(FrameHostType.WallFrame).SetTabNames(new Tabs { Tab("Nogging", first, third, block, custom, noType, opening), Tab("DetailsOnStud", excluded), null },
                StructuralMaterialType.Wood);

            Assert.Equal(new[] { "Nogging", "Nogging III", "Nogging II", "Mine", "Group", "Opening", "King Stud II", "Keep", "Untouched" },
                new IRuleParameterExtendedProvider[] { first, third, block, custom, noType, opening, nestedKing, nestedSill, excluded }.Select(p => p.DisplayName));
        }
    }
}
