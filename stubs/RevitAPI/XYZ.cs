// Stand-in for Autodesk.Revit.DB.XYZ (RevitAPI): a point or vector in feet.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        private const double Tolerance = 1.0e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ source)
        {
            return Math.Abs(X - source.X) <= Tolerance
                && Math.Abs(Y - source.Y) <= Tolerance
                && Math.Abs(Z - source.Z) <= Tolerance;
        }

        public XYZ Subtract(XYZ source)
        {
            return new XYZ(X - source.X, Y - source.Y, Z - source.Z);
        }

        public double DotProduct(XYZ source)
        {
            return X * source.X + Y * source.Y + Z * source.Z;
        }

        public double GetLength()
        {
            return Math.Sqrt(DotProduct(this));
        }

        public XYZ Normalize()
        {
            var length = GetLength();
            return new XYZ(X / length, Y / length, Z / length);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
        }
    }
}
