// Stand-in for the host's Autodesk.Revit.DB.Line: a bounded straight segment.
using System;

namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end)
        {
            _start = start;
            _end = end;
        }

        public static Line CreateBound(XYZ start, XYZ end)
        {
            if (start.IsAlmostEqualTo(end))
            {
                throw new ArgumentException("Curve length is too small.");
            }
            return new Line(start, end);
        }

        public XYZ Origin => _start;
        public XYZ Direction => (_end - _start).Normalize();
        public override double Length => _start.DistanceTo(_end);
        public override XYZ GetEndPoint(int index) => index == 0 ? _start : index == 1 ? _end : throw new ArgumentOutOfRangeException(nameof(index));
        public override XYZ Evaluate(double parameter, bool normalized) =>
            _start + (_end - _start) * (normalized ? parameter : parameter / Length);
        public override Curve CreateTransformed(Transform transform) => new Line(transform.OfPoint(_start), transform.OfPoint(_end));
        public override Curve CreateReversed() => new Line(_end, _start);
    }
}
