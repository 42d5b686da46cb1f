/*
 * Lets Revit lines be compared by LineUtils.AreLinesEqual in sets and dictionaries, hashing each
 * line from the text of its two endpoints, start then end.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ElveZo.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line? x, Line? y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Reached only when getting or formatting an endpoint throws; the line object's own
            // hash is used instead.
            return obj.GetHashCode();
        }
    }
}
