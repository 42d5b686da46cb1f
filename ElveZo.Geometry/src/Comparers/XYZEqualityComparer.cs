using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ElveZo.Geometry.Comparers
{
    /// <summary>
    /// Points are equal within a small tolerance per coordinate.
    /// </summary>
    public class XYZEqualityComparer : IEqualityComparer<XYZ>
    {
        private readonly double _tolerance;

        public XYZEqualityComparer(double tolerance = 1e-6)
        {
            _tolerance = tolerance;
        }

        public bool Equals(XYZ x, XYZ y) => PointUtils.IsTwoPointsEqualByDoubleComparison(x, y, _tolerance);

        // Equality within a tolerance is not transitive over rounded values, so all points share
        // one bucket and Equals decides.
        public int GetHashCode(XYZ obj) => 0;
    }
}
