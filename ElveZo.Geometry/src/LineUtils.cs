using Autodesk.Revit.DB;

namespace ElveZo.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Equal when both are null, or when start matches start and end matches end; a reversed
        /// line is not equal, as LineComparer's order-dependent hash requires.
        /// </summary>
        public static bool AreLinesEqual(Line? line1, Line? line2)
        {
            if (line1 == null || line2 == null)
            {
                return line1 == null && line2 == null;
            }
            return line1.GetEndPoint(0).IsAlmostEqualTo(line2.GetEndPoint(0)) &&
                   line1.GetEndPoint(1).IsAlmostEqualTo(line2.GetEndPoint(1));
        }
    }
}
