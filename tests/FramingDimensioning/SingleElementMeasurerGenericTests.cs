/*
 * Tests SingleElementMeasurerGeneric on the in-memory stub document. An element whose location is
 * a bound line gets one dimension of the rule's type, as long as the line, in the given view or
 * else the active view. A null element is expected to give null, and an element with no location
 * curve an empty result. xUnit makes a new instance, and so a new Document, for each test.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using CaltaRa.ElementExtentions;
using CaltaRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using CaltaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using CaltaRa.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace Tests.FramingDimensioning
{
    public class SingleElementMeasurerGenericTests
    {
        private readonly Document _doc = new Document();
        private readonly DimensionType _dimensionType;

        public SingleElementMeasurerGenericTests()
        {
            _doc.ActiveView = new View(_doc, "Active");
            _dimensionType = new DimensionType(_doc, "Linear");
        }

        private SingleElementMeasurerGeneric Measurer(View view)
        {
            var rule = new ElementMeasureRule { DimensionType = _dimensionType };
            return new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(_doc)), rule, new DimensionTypesRepository(_doc), view);
        }

        /// <summary>
        /// The line runs along Y from (1, 2, 0), so Beam(12.5) ends at (1, 14.5, 0) and is 12.5
        /// feet long.
        /// </summary>
        private Element Beam(double length)
        {
            return new Element(_doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 2, 0), new XYZ(1, 2 + length, 0))) };
        }

        private Dimension[] Measure(View view, Element element)
        {
            using (var transaction = new Transaction(_doc, "Measure"))
            {
                transaction.Start();
                // The ?. operator keeps a null result null for the null-element test instead of
                // throwing on ToArray.
                var dimensions = Measurer(view).Measure(element)?.ToArray();
                transaction.Commit();
                return dimensions;
            }
        }

        [Fact]
        public void DimensionsTheLocationLineInTheGivenView()
        {
            var view = new View(_doc, "Section 1");

            var dimension = Assert.Single(Measure(view, Beam(12.5)));

            // The stub's Value projects the distance between the two references onto the line; it
            // is compared here to nine decimals.
            Assert.Equal(12.5, dimension.Value.Value, 9);
            Assert.Same(_dimensionType, dimension.DimensionType);
            Assert.Same(view, dimension.View);
        }

        [Fact]
        public void WithoutAViewDimensionsInTheActiveView()
        {
            var dimension = Assert.Single(Measure(null, Beam(3)));

            Assert.Same(_doc.ActiveView, dimension.View);
        }

        [Fact]
        public void NoElementGivesNullAndAnElementWithoutLocationLineGivesNone()
        {
            Assert.Null(Measure(null, null));
            Assert.Empty(Measure(null, new Element(_doc)));
        }
    }
}
