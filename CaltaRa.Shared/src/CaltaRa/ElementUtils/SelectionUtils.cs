using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace CaltaRa.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>
        /// The elements selected in the document, in selection order.
        /// </summary>
        public static IEnumerable<Element> GetSelectionElements(UIDocument uiDoc)
        {
            return uiDoc.Selection.GetElementIds().Select(uiDoc.Document.GetElement).ToList();
        }
    }
}
