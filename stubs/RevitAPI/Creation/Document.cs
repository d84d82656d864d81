// Stand-in for Autodesk.Revit.Creation.Document (RevitAPI): the document's factory for new
// elements, here only dimensions.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly Autodesk.Revit.DB.Document _document;

        internal Document(Autodesk.Revit.DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            if (!_document.IsModifiable)
            {
                throw new InvalidOperationException("The document can be changed only inside a started transaction.");
            }

            // Unlike Revit, this stub accepts any two references.
            if (view == null || line == null || references == null || references.Size < 2)
            {
                throw new ArgumentException("A dimension needs a view, a line and at least two references.");
            }

            return new Dimension(_document, view, line, references, dimensionType);
        }
    }
}
