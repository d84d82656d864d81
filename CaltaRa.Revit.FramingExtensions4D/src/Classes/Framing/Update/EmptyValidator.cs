/*
 * Implements the opening-curve validation interface with a validator that accepts every curve.
 */
using static CaltaRa.Revit.FramingDimensioning.Classes.Helpers.PointsHelper;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c)
        {
            // The curve is never inspected, so even null is accepted.
            return true;
        }
    }
}
