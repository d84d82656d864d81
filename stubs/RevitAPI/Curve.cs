// Stand-in for Autodesk.Revit.DB.Curve, Line, Location and LocationCurve (RevitAPI): bound
// straight lines only, which is all the add-ins draw or read.
using System;

namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);

        /// <summary>
        /// A reference to one end of the curve, at that end's point.
        /// </summary>
        public Reference GetEndPointReference(int index)
        {
            return new Reference(GetEndPoint(index));
        }
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end)
        {
            _start = start;
            _end = end;
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            if (endpoint1.IsAlmostEqualTo(endpoint2))
            {
                throw new ArgumentException("The two end points are too close to make a line.");
            }

            return new Line(endpoint1, endpoint2);
        }

        public XYZ Direction => _end.Subtract(_start).Normalize();

        public override XYZ GetEndPoint(int index)
        {
            switch (index)
            {
                case 0:
                    return _start;
                case 1:
                    return _end;
                default:
                    throw new ArgumentOutOfRangeException(nameof(index), "A curve end point index is 0 or 1.");
            }
        }
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; set; }
    }
}
