using Autodesk.Revit.DB;

namespace ElveZo.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Creates dimensions in a document with one dimension type.
    /// </summary>
    public class Dimensioner
    {
        private Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(View view, Line line, ReferenceArray references)
        {
            return _doc.Create.NewDimension(view, line, references, DimensionType);
        }
    }
}
