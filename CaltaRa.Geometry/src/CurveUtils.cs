using Autodesk.Revit.DB;

namespace CaltaRa.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// Index 0 is the start and 1 the end; Revit throws for any other index or an unbound curve.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
