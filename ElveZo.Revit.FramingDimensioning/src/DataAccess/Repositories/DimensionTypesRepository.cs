using Autodesk.Revit.DB;

namespace ElveZo.Revit.FramingDimensioning.DataAccess.Repositories
{
    public class DimensionTypesRepository
    {
        private Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// The document's dimension type of that id, or null when it has none.
        /// </summary>
        public DimensionType GetDimensionType(ElementId id)
        {
            return _doc.GetElement(id) as DimensionType;
        }
    }
}
