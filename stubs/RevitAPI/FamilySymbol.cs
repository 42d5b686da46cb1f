// Stand-in for the host's Autodesk.Revit.DB.FamilySymbol: a family type.
namespace Autodesk.Revit.DB
{
    public class FamilySymbol : Element
    {
    }
}
