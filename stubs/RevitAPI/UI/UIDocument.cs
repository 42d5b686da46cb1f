// Stand-in for the host's Autodesk.Revit.UI.UIDocument: the document as the user has it open.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        /// <summary>The view the user has open; set it to open another.</summary>
        public View ActiveView { get; set; }
    }
}
