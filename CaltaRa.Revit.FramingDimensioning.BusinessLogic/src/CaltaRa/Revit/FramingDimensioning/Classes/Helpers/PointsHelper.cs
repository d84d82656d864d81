using Autodesk.Revit.DB;

namespace CaltaRa.Revit.FramingDimensioning.Classes.Helpers
{
    public static class PointsHelper
    {
        /// <summary>
        /// Decides whether an opening's curve counts for the frame.
        /// </summary>
        public interface IOpeningCurveValidator
        {
            bool IsCurveValidForFrame(Curve c);
        }
    }
}
