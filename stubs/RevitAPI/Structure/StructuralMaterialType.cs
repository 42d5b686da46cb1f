// Stand-in for the host's Autodesk.Revit.DB.Structure.StructuralMaterialType: the kind of material a structural element is made of.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Steel,
        Wood
    }
}
