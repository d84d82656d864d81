/*
 * Lets Revit Line objects serve as keys in hashed collections by supplying equality and hash
 * codes.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace CaltaRa.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return x.AreLinesEqual(y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // The hash comes from the text of both end points joined; any exception falls back
                // to the line's own hash.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }

            return obj.GetHashCode();
        }
    }
}
