// Stand-in for the host's Autodesk.Revit.DB.FamilyInstance: a placed instance of a family type.
namespace Autodesk.Revit.DB
{
    public class FamilyInstance : Element
    {
        public bool Pinned { get; set; }
    }
}
