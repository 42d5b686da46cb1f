// Stand-in for the host's Autodesk.Revit.DB.Reference: a reference to an element at a point of its geometry.
namespace Autodesk.Revit.DB
{
    public class Reference
    {
        public Reference(Element element, XYZ globalPoint)
        {
            ElementId = element.Id;
            GlobalPoint = globalPoint;
        }

        public ElementId ElementId { get; }
        public XYZ GlobalPoint { get; }
    }
}
