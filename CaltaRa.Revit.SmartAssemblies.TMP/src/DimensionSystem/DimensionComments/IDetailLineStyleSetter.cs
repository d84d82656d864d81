using Autodesk.Revit.DB;

namespace CaltaRa.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    /// <summary>
    /// Responsible for setting the line style of detail lines
    /// </summary>
    public interface IDetailLineStyleSetter
    {
        /// <summary>
        /// Sets the detail line style for this special line or curve
        /// </summary>
        /// <param name="line">Detail line to which style should be set</param>
        /// <param name="lineStyleName">Name of the line style</param>
       void SetDetailLineStyleIfNeeded(DetailCurve line, string lineStyleName);
    }
}
