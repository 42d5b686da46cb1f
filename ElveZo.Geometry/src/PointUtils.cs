using System;
using Autodesk.Revit.DB;

namespace ElveZo.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// Equal when each coordinate differs by no more than the tolerance.
        /// </summary>
        public static bool IsTwoPointsEqualByDoubleComparison(XYZ p1, XYZ p2, double tolerance) =>
            Math.Abs(p1.X - p2.X) <= tolerance && Math.Abs(p1.Y - p2.Y) <= tolerance && Math.Abs(p1.Z - p2.Z) <= tolerance;
    }
}
