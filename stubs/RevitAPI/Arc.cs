// Stand-in for the host's Autodesk.Revit.DB.Arc: a circular arc from a start angle to an end angle, counter-clockwise about Normal.
using System;

namespace Autodesk.Revit.DB
{
    public class Arc : Curve
    {
        private readonly double _startAngle;
        private readonly double _endAngle;

        private Arc(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis)
        {
            Center = center;
            Radius = radius;
            _startAngle = startAngle;
            _endAngle = endAngle;
            XDirection = xAxis.Normalize();
            YDirection = yAxis.Normalize();
        }

        public static Arc Create(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis) =>
            new Arc(center, radius, startAngle, endAngle, xAxis, yAxis);

        public static Arc Create(Plane plane, double radius, double startAngle, double endAngle) =>
            new Arc(plane.Origin, radius, startAngle, endAngle, plane.XVec, plane.YVec);

        /// <summary>The arc from end0 to end1 through pointOnArc.</summary>
        public static Arc Create(XYZ end0, XYZ end1, XYZ pointOnArc)
        {
            var a = end0 - pointOnArc;
            var b = end1 - pointOnArc;
            var n = a.CrossProduct(b);
            var nn = n.DotProduct(n);
            if (nn < 1e-18)
            {
                throw new ArgumentException("The points are collinear.");
            }
            var center = pointOnArc + (b * a.DotProduct(a) - a * b.DotProduct(b)).CrossProduct(n) / (2 * nn);
            var normal = (pointOnArc - end0).CrossProduct(end1 - pointOnArc).Normalize();
            var x = (end0 - center).Normalize();
            var y = normal.CrossProduct(x);
            var arc = new Arc(center, end0.DistanceTo(center), 0, 2 * Math.PI, x, y);
            return new Arc(center, arc.Radius, 0, arc.AngleOf(end1), x, y);
        }

        public XYZ Center { get; }
        public double Radius { get; }
        public XYZ XDirection { get; }
        public XYZ YDirection { get; }
        public XYZ Normal => XDirection.CrossProduct(YDirection);

        private double AngleOf(XYZ p)
        {
            var d = p - Center;
            var angle = Math.Atan2(d.DotProduct(YDirection), d.DotProduct(XDirection));
            return angle < 1e-12 ? angle + 2 * Math.PI : angle;
        }

        private XYZ PointAt(double angle) =>
            Center + XDirection * (Radius * Math.Cos(angle)) + YDirection * (Radius * Math.Sin(angle));

        public override double Length => Radius * (_endAngle - _startAngle);
        public override XYZ GetEndPoint(int index) =>
            index == 0 ? PointAt(_startAngle) : index == 1 ? PointAt(_endAngle) : throw new ArgumentOutOfRangeException(nameof(index));
        public override XYZ Evaluate(double parameter, bool normalized) =>
            PointAt(normalized ? _startAngle + parameter * (_endAngle - _startAngle) : _startAngle + parameter / Radius);
        public override Curve CreateTransformed(Transform transform) =>
            new Arc(transform.OfPoint(Center), Radius, _startAngle, _endAngle, transform.OfVector(XDirection), transform.OfVector(YDirection));
        public override Curve CreateReversed() =>
            new Arc(Center, Radius, -_endAngle, -_startAngle, XDirection, -YDirection);
    }
}
