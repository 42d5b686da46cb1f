// Stand-in for the host's Autodesk.Revit.DB.DimensionType: the style a dimension is drawn with.
namespace Autodesk.Revit.DB
{
    public class DimensionType : Element
    {
    }
}
