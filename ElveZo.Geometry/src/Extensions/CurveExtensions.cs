using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace ElveZo.Geometry.Extensions
{
    public static class CurveExtensions
    {
        private const double Tolerance = 1e-6;

        public static XYZ MiddlePoint(this Curve curve) => curve.Evaluate(0.5, true);

        /// <summary>
        /// The curve's two parts before and after the point, which must lie on it.
        /// </summary>
        public static List<Curve> SplitCurve(this Curve curve, XYZ point)
        {
            var start = curve.GetEndPoint(0);
            var end = curve.GetEndPoint(1);
            if (curve is Arc arc)
            {
                // Angles are measured from the start point around the arc's normal.
                var x = (start - arc.Center).Normalize();
                var y = arc.Normal.CrossProduct(x);
                var d = point - arc.Center;
                var a = Math.Atan2(d.DotProduct(y), d.DotProduct(x));
                if (a <= 0)
                {
                    a += 2 * Math.PI;
                }
                var total = arc.Length / arc.Radius;
                XYZ At(double t) => arc.Center + x * (arc.Radius * Math.Cos(t)) + y * (arc.Radius * Math.Sin(t));
                return new List<Curve> { Arc.Create(start, point, At(a / 2)), Arc.Create(point, end, At((a + total) / 2)) };
            }
            return new List<Curve> { Line.CreateBound(start, point), Line.CreateBound(point, end) };
        }

        /// <summary>
        /// The curve's end points, start first unless reversed.
        /// </summary>
        public static List<XYZ> GetCurvePoints(this Curve curve, bool reversed)
        {
            var points = new List<XYZ> { curve.GetEndPoint(0), curve.GetEndPoint(1) };
            if (reversed)
            {
                points.Reverse();
            }
            return points;
        }

        /// <summary>
        /// The end point the two curves share, or null when they do not touch at their ends.
        /// </summary>
        public static XYZ GetConnectionPoint(this Curve curve, Curve other) =>
            curve.GetCurvePoints(false).FirstOrDefault(p => other.GetCurvePoints(false)
                .Any(o => PointUtils.IsTwoPointsEqualByDoubleComparison(p, o, Tolerance)));

        /// <summary>
        /// A loop of arcs of one circle: same centre and radius.
        /// </summary>
        public static bool IsRoundHole(this List<Curve> loop)
        {
            var arcs = loop.Cast<Arc>().ToList();
            return arcs.All(a => PointUtils.IsTwoPointsEqualByDoubleComparison(a.Center, arcs[0].Center, Tolerance) &&
                                 Math.Abs(a.Radius - arcs[0].Radius) < Tolerance);
        }
    }
}
