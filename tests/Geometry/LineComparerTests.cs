/*
 * Checks LineComparer as an equality comparer for Revit lines under Distinct and HashSet: equal
 * bound lines count once, and a line with swapped endpoints is a different line with a different
 * hash.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using CaltaRa.Geometry;
using Xunit;

namespace Tests.Geometry
{
    public class LineComparerTests
    {
        /// <summary>
        /// Bound line along the X axis from x1 to x2.
        /// </summary>
        private static Line Line(double x1, double x2)
        {
            return Autodesk.Revit.DB.Line.CreateBound(new XYZ(x1, 0, 0), new XYZ(x2, 0, 0));
        }

        [Fact]
        public void KeepsOneOfTwoEqualLinesAndBothOfTwoDifferentOnes()
        {
            var lines = new[] { Line(0, 10), Line(0, 10), Line(0, 5) };

            Assert.Equal(2, lines.Distinct(new LineComparer()).Count());
            Assert.Equal(2, new HashSet<Line>(lines, new LineComparer()).Count);
        }

        [Fact]
        public void AReversedLineIsAnotherLine()
        {
            var comparer = new LineComparer();

            // Direction counts: (0,10) and (10,0) are not equal.
            Assert.False(comparer.Equals(Line(0, 10), Line(10, 0)));
            Assert.NotEqual(comparer.GetHashCode(Line(0, 10)), comparer.GetHashCode(Line(10, 0)));
        }
    }
}
