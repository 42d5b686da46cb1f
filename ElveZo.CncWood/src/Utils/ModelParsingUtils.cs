using System;
using Autodesk.Revit.DB;

namespace ElveZo.CncWood.Utils
{
    public static class ModelParsingUtils
    {
        /// <summary>
        /// The point as its signed distances from the three planes along their normals (X from
        /// xPlane, Y from yPlane, Z from zPlane); absolute gives the distances without sign.
        /// </summary>
        public static XYZ RecalculatePointByPlanes(XYZ point, Plane xPlane, Plane yPlane, Plane zPlane, bool absolute)
        {
            double Distance(Plane plane)
            {
                var d = (point - plane.Origin).DotProduct(plane.Normal);
                return absolute ? Math.Abs(d) : d;
            }

            return new XYZ(Distance(xPlane), Distance(yPlane), Distance(zPlane));
        }
    }
}
