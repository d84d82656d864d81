/*
 * Builds the smart assemblies tree over a SmartAssembliesSettingsVM and checks its four nodes and
 * nine tabs. It then changes settings one by one and checks that the matching tab image, looked up
 * by tag, follows each change. The tree keeps reacting to the same settings object after
 * construction, so the tests keep changing that object and reading the same tabs. Other tests
 * cover how competing settings resolve, the lock that keeps the front view on, and the captions of
 * the three dimension sides.
 */
using System.Collections.Generic;
using System.Linq;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using FramingExtensions4D.Forms.Templates.FramingDimensioning.Dimensioning.Setup;
using Xunit;

namespace Tests.FramingExtensions4D
{
    public class SmartAssembliesTreeWindowVMTests
    {
        private const string Tabs = @"..\Resources\Images\SM\Tabs\";

        /// <summary>
        /// Flattens the tabs of all nodes into one lookup keyed by TAG; ToDictionary throws on a
        /// repeated tag, so tags must be unique across the tree.
        /// </summary>
        private static Dictionary<string, TreeViewTabProviderBase> TabsByTag(SmartAssembliesTreeWindowVM vm)
        {
            return vm.TreeNodes.SelectMany(n => n.TabsProvider).Cast<TreeViewTabProviderBase>().ToDictionary(t => t.TAG);
        }

        [Fact]
        public void BuildsFourNodesAndEveryTabImageFollowsTheSettings()
        {
            var settings = new SmartAssembliesSettingsVM();
            var vm = new SmartAssembliesTreeWindowVM(settings);

            Assert.Equal(new[] { "Main Element Geometry", "Smart Dimensions", "Dimensioning Priority & Notes", "Note Positioning" },
                vm.TreeNodes.Select(n => n.Caption));
            // Six tabs under the first node and one under each of the other three, nine in all.
            Assert.Equal(new[] { 6, 1, 1, 1 }, vm.TreeNodes.Select(n => n.TabsProvider.Count));
            var tabs = TabsByTag(vm);
            Assert.Equal(Tabs + "CommonDimensioning.png", tabs["CommonDimensioningInView"].TabInnerImage);
            Assert.Equal(Tabs + "OpeningsTLDC.png", tabs["Openings"].TabInnerImage);

            // Each change repaints at once: every step checks the image right after its own change.
            void Changes(System.Action change, string tag, string image)
            {
                change();
                Assert.Equal(Tabs + image, tabs[tag].TabInnerImage);
            }

            // Kept for the note steps below, which change this nested object rather than the
            // top-level settings.
            var notes = settings.DimesnionPrioritys.NotePositioningSettings;
            Changes(() => settings.PositioningRule = DimensionPositioningRules.NoRule, "DimensioningRules", "DimensioningRulesNS.png");
            Changes(() => settings.JoinNonStandartCuts = true, "NonStandartCuts", "NonStandartCutsNSJ.png");
            Changes(() => settings.JoinStandartCuts = true, "StandartCuts", "StandartCutsNSJ.png");
            Changes(() => settings.JoinOpeningsInOneLine = true, "Openings", "OpeningsNSJDC.png");
            // Setting a cut size threshold switches the openings image from the DC variant to the
            // DO variant.
            Changes(() => settings.CutIsOpeningIfBiggerThen = 10, "Openings", "OpeningsNSJDO.png");
            Changes(() => settings.MainElementSplitOnEquality.SplitDimensionsOnEquality = true, "MESlitOnEquality", "JointDimensionsJ.png");
            // Underlines are switched on first, with no image check; the next test shows that a
            // side underline without this leaves the image plain.
            notes.PutNoteUnderlines = true;
            Changes(() => notes.NoteUnderlineTop = true, "NotesPositioning", "NotePositioningT.png");
            Changes(() => Side(settings, DimensionElementsInViewPosition.Front).CreateDimensions = true, "CommonDimensioningInView", "CommonDimensioningF.png");

            // Selecting the Openings priority item changes the outer image of the priority tab,
            // not its inner one.
            settings.DimesnionPrioritys.Priority.Find(p => p.Item == DimensionableItemType.Openings).IsSelected = true;
            Assert.EndsWith(@"\DimensionPrioritySideOO.png", tabs["DimensioningPriority"].TabOutterImage);
        }

        /// <summary>
        /// Returns the single priority entry for the given side; Single throws if there is none or
        /// more than one.
        /// </summary>
        private static DimensionSideAndJoinBetweenItem Side(SmartAssembliesSettingsVM settings, DimensionElementsInViewPosition position)
        {
            return settings.MainElementPriorities.Priorities.Single(p => p.Position == position);
        }

        [Fact]
        public void JoiningAllCutsWinsUnderlineSidesNeedUnderlinesAndAThresholdOfFourIsACut()
        {
            var settings = new SmartAssembliesSettingsVM();
            var tabs = TabsByTag(new SmartAssembliesTreeWindowVM(settings));

            // With both join flags on, the all-cuts variant (JALL) wins over the standard-cuts
            // one.
            settings.JoinStandartCuts = true;
            settings.JoinStandartAndNonStandartCuts = true;
            // The left underline is set while PutNoteUnderlines is off, so the note image stays
            // plain.
            settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft = true;
            // A threshold of 4 keeps the default openings image, so cuts stay cuts at this size.
            settings.CutIsOpeningIfBiggerThen = 4;

            Assert.Equal(Tabs + "StandartCutsTLJALL.png", tabs["StandartCuts"].TabInnerImage);
            Assert.Equal(Tabs + "NotePositioning.png", tabs["NotesPositioning"].TabInnerImage);
            Assert.Equal(Tabs + "OpeningsTLDC.png", tabs["Openings"].TabInnerImage);
        }

        [Fact]
        public void FrontStaysOnAndLockedWhileSideOrBackIsOn()
        {
            var settings = new SmartAssembliesSettingsVM();
            // Constructed only for its effect; the test relies on the tree tying the front-view
            // lock to the visibility settings.
            new SmartAssembliesTreeWindowVM(settings);
            var visibility = settings.VisibilityMainElement;

            // With Side off, Front can still be edited.
            visibility.Side = false;
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);

            visibility.Front = false;
            // Turning Back on while Front is off puts Front back on and makes it read-only.
            visibility.Back = true;
            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);
        }

        [Fact]
        public void DimensionSidesAreCaptionedFrontBackAndSide()
        {
            // Priorities are listed in the order front, back, side.
            Assert.Equal(new[] { "Front Elements in View", "Back Elements in View", "Side Elements in View" },
                new SmartAssembliesSettingsVM().MainElementPriorities.Priorities.Select(p => p.Name));
        }
    }
}
