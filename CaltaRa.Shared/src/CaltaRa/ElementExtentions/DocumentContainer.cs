using Autodesk.Revit.UI;

namespace CaltaRa.ElementExtentions
{
    /// <summary>
    /// Carries the document the user works in to the code that changes it.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
