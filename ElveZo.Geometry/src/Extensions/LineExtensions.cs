using Autodesk.Revit.DB;

namespace ElveZo.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The same line moved parallel so that it passes through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var offset = point - line.GetEndPoint(0);
            offset -= line.Direction * offset.DotProduct(line.Direction);
            return (Line)line.CreateTransformed(Transform.CreateTranslation(offset));
        }
    }
}
