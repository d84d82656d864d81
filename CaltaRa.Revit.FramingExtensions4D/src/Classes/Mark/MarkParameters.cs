using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The mark values written onto a framing element.
    /// </summary>
    public class MarkParameters
    {
        public string Mark { get; set; }

        public string WoodGrade { get; set; }

        public MarkParameters()
        {
        }

        /// <summary>
        /// Writes Mark, and FM Wood Grade when asked; parameters the element lacks are skipped.
        /// </summary>
        public void Apply(Autodesk.Revit.DB.Element element, bool applyFmWoodGrade)
        {
            FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
            if (applyFmWoodGrade)
            {
                FramingParameterUtils.SetParameterValue(element, "FM Wood Grade", WoodGrade);
            }
        }
    }
}
