// Stand-in for the host's Autodesk.Revit.DB.GeometryObject, the base of geometric objects.
namespace Autodesk.Revit.DB
{
    public abstract class GeometryObject
    {
    }
}
