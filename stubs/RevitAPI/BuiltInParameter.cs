// Stand-in for the host's Autodesk.Revit.DB.BuiltInParameter: ids of the host's own parameters.
namespace Autodesk.Revit.DB
{
    public enum BuiltInParameter
    {
        START_EXTENSION = -1152359,
        END_EXTENSION = -1152360
    }
}
