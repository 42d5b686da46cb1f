// Stand-in for the host's Autodesk.Revit.Creation.Document (Document.Create): creates annotation elements in a document.
namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly Autodesk.Revit.DB.Document _document;

        public Document(Autodesk.Revit.DB.Document document)
        {
            _document = document;
        }

        public Autodesk.Revit.DB.Dimension NewDimension(Autodesk.Revit.DB.View view, Autodesk.Revit.DB.Line line,
            Autodesk.Revit.DB.ReferenceArray references, Autodesk.Revit.DB.DimensionType dimensionType) =>
            _document.AddElement(new Autodesk.Revit.DB.Dimension(view, line, references, dimensionType));
    }
}
