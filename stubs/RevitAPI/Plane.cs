// Stand-in for the host's Autodesk.Revit.DB.Plane: an origin, a unit normal and two in-plane axes.
using System;

namespace Autodesk.Revit.DB
{
    public class Plane : GeometryObject
    {
        private Plane(XYZ origin, XYZ xVec, XYZ yVec, XYZ normal)
        {
            Origin = origin;
            XVec = xVec;
            YVec = yVec;
            Normal = normal;
        }

        public XYZ Origin { get; }
        public XYZ Normal { get; }
        public XYZ XVec { get; }
        public XYZ YVec { get; }

        public static Plane CreateByOriginAndBasis(XYZ origin, XYZ basisX, XYZ basisY) =>
            new Plane(origin, basisX.Normalize(), basisY.Normalize(), basisX.CrossProduct(basisY).Normalize());

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin)
        {
            var n = normal.Normalize();
            var helper = Math.Abs(n.Z) < 0.9 ? XYZ.BasisZ : XYZ.BasisX;
            var x = helper.CrossProduct(n).Normalize();
            return new Plane(origin, x, n.CrossProduct(x), n);
        }
    }
}
