/*
 * Pairs a Revit Element with a KeyValue so both travel as one object.
 */
using CaltaRa.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;

        public KeyValue KeyValue;

        /// <summary>
        /// Stores both arguments as given, without null checks.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
