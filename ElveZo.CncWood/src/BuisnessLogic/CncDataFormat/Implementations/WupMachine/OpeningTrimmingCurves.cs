using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ElveZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    /// <summary>
    /// The edges of an opening inside a sheet, by the side of the opening they are on.
    /// </summary>
    public class OpeningTrimmingCurves
    {
        public List<Curve> LeftSideCurves { get; } = new List<Curve>();
        public List<Curve> RightSideCurves { get; } = new List<Curve>();
        public List<Curve> BottomCurves { get; } = new List<Curve>();
        public List<Curve> TopCurves { get; } = new List<Curve>();
    }
}
