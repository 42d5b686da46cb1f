// Stand-in for the host's Autodesk.Revit.DB.Curve: a bounded curve with two end points.
namespace Autodesk.Revit.DB
{
    public abstract class Curve : GeometryObject
    {
        public abstract XYZ GetEndPoint(int index);
        public abstract double Length { get; }
        public double ApproximateLength => Length;
        /// <summary>The point at a normalized parameter (0 = start, 1 = end).</summary>
        public abstract XYZ Evaluate(double parameter, bool normalized);
        public abstract Curve CreateTransformed(Transform transform);
        public abstract Curve CreateReversed();
    }
}
