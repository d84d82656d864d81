using Autodesk.Revit.DB;

namespace CaltaRa.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// Reads the dimension types of one document.
    /// </summary>
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// The document's dimension type with this id; null when the document has none.
        /// </summary>
        public DimensionType GetDimensionType(ElementId id)
        {
            return _doc.GetElement(id) as DimensionType;
        }
    }
}
