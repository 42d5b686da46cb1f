using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ElveZo.Revit.Extentions.Geometry.Vectorial
{
    /// <summary>
    /// Vectors are equal when parallel, pointing the same way or opposite, within the host's tolerance.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ x, XYZ y)
        {
            var u = x.Normalize();
            var v = y.Normalize();
            return u.IsAlmostEqualTo(v) || u.IsAlmostEqualTo(-v);
        }

        /// <summary>
        /// The unit vector turned so that its first non-zero coordinate is positive, rounded.
        /// </summary>
        public int GetHashCode(XYZ obj)
        {
            var u = obj.Normalize();
            // Adding 0.0 turns a rounded -0 into +0, which hashes differently.
            double x = Math.Round(u.X, 6) + 0.0, y = Math.Round(u.Y, 6) + 0.0, z = Math.Round(u.Z, 6) + 0.0;
            if (x < 0 || x == 0 && (y < 0 || y == 0 && z < 0))
            {
                x = -x + 0.0;
                y = -y + 0.0;
                z = -z + 0.0;
            }
            return Tuple.Create(x, y, z).GetHashCode();
        }
    }
}
