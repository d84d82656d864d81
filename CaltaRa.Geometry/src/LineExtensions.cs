using Autodesk.Revit.DB;

namespace CaltaRa.Geometry
{
    public static class LineExtensions
    {
        /// <summary>
        /// Start is compared with start and end with end, so a reversed line is a different line,
        /// as in LineComparer's hash.
        /// </summary>
        public static bool AreLinesEqual(this Line line, Line other)
        {
            return line.GetEndPoint(0).IsAlmostEqualTo(other.GetEndPoint(0))
                && line.GetEndPoint(1).IsAlmostEqualTo(other.GetEndPoint(1));
        }
    }
}
