/*
 * Holds a Revit dimension and an independent tag together as one value.
 */
using Autodesk.Revit.DB;

namespace CaltaRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }

        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both arguments as given with no null checks, so either property may be null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
