using Autodesk.Revit.DB;

namespace CaltaRa.Revit.ElementUtils.Helpers.Dimensioning
{
    /// <summary>
    /// Creates dimensions of its DimensionType in a document; the caller opens the transaction.
    /// </summary>
    public class Dimensioner
    {
        private readonly Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        /// <summary>
        /// Creates a dimension in the view, drawn along the line, measuring from the first reference
        /// to the second.
        /// </summary>
        public Dimension CreateDimension(View view, Line line, Reference first, Reference second)
        {
            var references = new ReferenceArray();
            references.Append(first);
            references.Append(second);
            return _doc.Create.NewDimension(view, line, references, DimensionType);
        }
    }
}
