using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ElveZo.ElementExtentions
{
    /// <summary>
    /// The open document that the services work on.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
        public Document Doc => UiDoc.Document;
    }
}
