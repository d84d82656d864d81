using Autodesk.Revit.DB;

namespace CaltaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// How an element is dimensioned: with which dimension type.
    /// </summary>
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
