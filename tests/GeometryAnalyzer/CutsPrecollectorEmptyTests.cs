/*
 * Checks that CutsPrecollectorEmpty ignores its inputs, a null first argument and a face list, and
 * returns by reference the very Cuts list assigned to it.
 */
using System.Collections.Generic;
using CaltaRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using CaltaRa.GeometryAnalyzer.Models;
using Xunit;

namespace Tests.GeometryAnalyzer
{
    public class CutsPrecollectorEmptyTests
    {
        [Fact]
        public void ReturnsTheCutsListItWasGiven()
        {
            var cuts = new List<CutInfo> { new CutInfo() };
            var precollector = new CutsPrecollectorEmpty { Cuts = cuts };

            Assert.Same(cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() }));
        }
    }
}
