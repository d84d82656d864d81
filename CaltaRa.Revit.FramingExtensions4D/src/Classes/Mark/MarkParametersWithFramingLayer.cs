/*
 * Applies two extra text values on top of the mark parameters. Apply writes Framing and
 * FramingLayer into the element's "Framing" and "Framing Layer" parameters, then runs the base
 * Apply with the same wood-grade flag.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.Mark
{
    public class MarkParametersWithFramingLayer : MarkParameters
    {
        public string Framing { get; set; }
        /// <summary>
        /// Starts as an empty string, while Framing starts null.
        /// </summary>
        public string FramingLayer { get; set; } = "";
  
        public MarkParametersWithFramingLayer()
        {
        }

        public void Apply(Autodesk.Revit.DB.Element element, bool applyFmWoodGrade = false)
        {
            FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
            FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
            base.Apply(element, applyFmWoodGrade);
        }

    }
}
