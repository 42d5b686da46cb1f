// Stand-in for the host's Autodesk.Revit.DB.StorageType: the kind of value a parameter holds.
namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None = 0,
        Integer = 1,
        Double = 2
    }
}
