using System;
using Autodesk.Revit.DB;

namespace ElveZo.GeometryAnalyzer.ValueObjects
{
    /// <summary>
    /// The six planes of an element's box; the normals point into the box.
    /// </summary>
    public class BoundingPlanes
    {
        private const double Tolerance = 1e-6;

        /// <summary>
        /// The box from the left-bottom-back corner (box.Origin) along box.BasisX (left to right),
        /// box.BasisY (bottom to top) and box.BasisZ (back to front), size given in those axes.
        /// </summary>
        public BoundingPlanes(Transform box, XYZ size)
        {
            Left = Plane.CreateByNormalAndOrigin(box.BasisX, box.Origin);
            Right = Plane.CreateByNormalAndOrigin(-box.BasisX, box.OfPoint(new XYZ(size.X, 0, 0)));
            Bottom = Plane.CreateByNormalAndOrigin(box.BasisY, box.Origin);
            Top = Plane.CreateByNormalAndOrigin(-box.BasisY, box.OfPoint(new XYZ(0, size.Y, 0)));
            Back = Plane.CreateByNormalAndOrigin(box.BasisZ, box.Origin);
            Front = Plane.CreateByNormalAndOrigin(-box.BasisZ, box.OfPoint(new XYZ(0, 0, size.Z)));
        }

        public Plane Left { get; }
        public Plane Right { get; }
        public Plane Bottom { get; }
        public Plane Top { get; }
        public Plane Back { get; }
        public Plane Front { get; }

        /// <summary>
        /// True when the curve lies on the left, right, bottom or top plane.
        /// </summary>
        public bool LiesOnAnySidePlane(Curve curve) =>
            LiesOnPlane(Left, curve) || LiesOnPlane(Right, curve) || LiesOnPlane(Bottom, curve) || LiesOnPlane(Top, curve);

        /// <summary>
        /// Both end points and the middle of the curve lie on the plane.
        /// </summary>
        public static bool LiesOnPlane(Plane plane, Curve curve)
        {
            bool On(XYZ p) => Math.Abs((p - plane.Origin).DotProduct(plane.Normal)) < Tolerance;
            return On(curve.GetEndPoint(0)) && On(curve.GetEndPoint(1)) && On(curve.Evaluate(0.5, true));
        }
    }
}
