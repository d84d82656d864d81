/*
 * Tests the two tab builders and the point-faces tabs. The builders are expected to set tag,
 * names, data and visibility from their setters. They make image paths from a base path, a
 * subfolder and a base image name, with _2D and _3D endings. The point tabs carry a fixed tag and
 * image and pass themselves to their add and remove callbacks.
 */
using System.Collections.Generic;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;
using Act = CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<CaltaRa.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove>;

namespace Tests.FramingExtensions4D
{
    public class ConfigTabsTests
    {
        /// <summary>
        /// This is the pack URI prefix of the part-configuration tab images. It ends in a backslash
        /// so the subfolder joins straight on.
        /// </summary>
        private const string Tabs = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\";

        [Fact]
        public void TreeConfigTabBuilderOverwritesTheConstructorsValuesAndRebuildsTheImages()
        {
            var data = new object();

            var tab = new TreeConfigTabBuilder<CncNailingTab>().SetTagName("T").SetDisplayName("D").SetBaseImageName("Img")
                .SetTabOutterImageVisible(true).SetGroupBoxDisplayName("G").SetDataContext(data).Build();
            // With only a base path set, the image name from the tab's constructor stays and only
            // the path is replaced, while TAG and Data stay null.
            var plain = new TreeConfigTabBuilder<SidingTrimmingConfigTab>().SetBaseImagePath(@"p\").Build();

            Assert.Equal(("T", "D", "G", true, data), (tab.TAG, tab.DisplayName, tab.GroupBoxDisplayName, tab.TabOutterImageVisible, tab.Data));
            Assert.Equal((Tabs + @"CNC\Img_2D.png", Tabs + @"CNC\Img_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
            Assert.Equal((null, null, @"p\CNC_Mark_Tab_2D.png"), (plain.TAG, plain.Data, plain.TabInnerImage));
        }

        [Fact]
        public void AddRemoveConfigurationTabBuilderBuildsATabFromItsSettings()
        {
            var data = new object();

            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("T").SetDisplayName("D").SetDataContext(data).Build();

            Assert.Equal(("T", "D", Tabs + @"CNC\SidingNailing_Tab_2D.png", false, null, data),
                (tab.TAG, tab.DisplayName, tab.TabInnerImage, tab.TabOutterImageVisible, tab.GroupBoxDisplayName, tab.Data));
        }

        [Fact]
        public void PointFacesTabsCarryTheirTagAndImageAndRunTheirCallbacksWithThemselves()
        {
            var calls = new List<(string, object)>();
            var canAdd = true;
            var add = new Act(t => calls.Add(("add", t)), true);
            var remove = new Act(t => calls.Add(("remove", t)), true);
            // The test expects the third argument to gate AddTab and the fourth to gate RemoveTab;
            // a null leaves that call ungated, so side can still add.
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
            // Traced: end adds, then end removes. End adds again with canAdd false and records
            // nothing. Side adds, then side removes with its gate false and records nothing. That
            // leaves three calls.
            Assert.Equal(new[] { ("add", (object)end), ("remove", end), ("add", side) }, calls);
        }
    }
}
