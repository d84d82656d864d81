/*
 * Checks that ViewTypeAbstarctUtilities.GetViewPosition maps each listed assembly view type to its
 * orientation group: front panel and section A to FrontBack, left panel and section B to
 * LeftRight, top panel and plan detail to TopBottom.
 */
using System.Collections.Generic;
using CaltaRa.Revit.FramingExtensions4D.Classes.WorkShop;
using CaltaRa.Revit.SmartAssemblies.TMP;
using Xunit;

namespace Tests.SmartAssembliesTMP
{
    public class ViewTypeAbstarctUtilitiesTests
    {
        [Fact]
        public void GroupsEveryAssemblyViewByOrientation()
        {
            var expected = new Dictionary<RevitAssemblyViewType, ViewTypeAbstarct>
            {
                [RevitAssemblyViewType.FrontPanel] = ViewTypeAbstarct.FrontBack,
                [RevitAssemblyViewType.DetailSectionA] = ViewTypeAbstarct.FrontBack,
                [RevitAssemblyViewType.LeftPanel] = ViewTypeAbstarct.LeftRight,
                [RevitAssemblyViewType.DetailSectionB] = ViewTypeAbstarct.LeftRight,
                [RevitAssemblyViewType.TopPanel] = ViewTypeAbstarct.TopBottom,
                [RevitAssemblyViewType.PlanDetail] = ViewTypeAbstarct.TopBottom
            };

            // Each pair is checked separately; the first mismatch ends the test.
            foreach (var pair in expected)
            {
                Assert.Equal(pair.Value, ViewTypeAbstarctUtilities.GetViewPosition(pair.Key));
            }
        }
    }
}
