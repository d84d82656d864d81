using Autodesk.Revit.DB;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        /// <summary>
        /// Sets the element's parameter of that name when it exists and is writable; otherwise the
        /// element is left alone. Needs a started transaction.
        /// </summary>
        public static void SetParameterValue(Element element, string parameterName, string value)
        {
            var parameter = element.LookupParameter(parameterName);
            if (parameter != null && !parameter.IsReadOnly)
            {
                parameter.Set(value);
            }
        }
    }
}
