using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ElveZo.Geometry
{
    public static class CurveUtils
    {
        public static XYZ GetEndPoint(Curve curve, int index) => curve.GetEndPoint(index);

        /// <summary>
        /// Walks the curves in their order, each joined to the previous at either end, and tells
        /// whether the walk ends where it began: at startPoint, or at the first curve's start when
        /// it is null.
        /// </summary>
        public static bool CheckIfLoopIsClosed(List<Curve> curves, XYZ startPoint, double tolerance)
        {
            if (curves == null || curves.Count == 0)
            {
                return false;
            }
            var start = startPoint ?? curves[0].GetEndPoint(0);
            var current = start;
            foreach (var curve in curves)
            {
                if (PointUtils.IsTwoPointsEqualByDoubleComparison(curve.GetEndPoint(0), current, tolerance))
                {
                    current = curve.GetEndPoint(1);
                }
                else if (PointUtils.IsTwoPointsEqualByDoubleComparison(curve.GetEndPoint(1), current, tolerance))
                {
                    current = curve.GetEndPoint(0);
                }
                else
                {
                    return false;
                }
            }
            return PointUtils.IsTwoPointsEqualByDoubleComparison(current, start, tolerance);
        }
    }
}
