// Stand-in for Autodesk.Revit.DB.Document (RevitAPI): an in-memory document that holds its
// elements by id. The host (a test or the example) opens one with the public constructor.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();
        private int _nextId = 1;

        public Document()
        {
            Create = new Autodesk.Revit.Creation.Document(this);
        }

        public Autodesk.Revit.Creation.Document Create { get; }

        public View ActiveView { get; set; }

        /// <summary>
        /// True while a transaction is started on this document.
        /// </summary>
        public bool IsModifiable { get; internal set; }

        public Element GetElement(ElementId id)
        {
            return id != null && _elements.TryGetValue(id, out var element) ? element : null;
        }

        internal ElementId Register(Element element)
        {
            var id = new ElementId(_nextId++);
            _elements.Add(id, element);
            return id;
        }
    }
}
