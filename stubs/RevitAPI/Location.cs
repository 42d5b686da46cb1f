// Stand-in for the host's Autodesk.Revit.DB.Location and LocationCurve: where an element stands.
namespace Autodesk.Revit.DB
{
    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; set; }
    }
}
