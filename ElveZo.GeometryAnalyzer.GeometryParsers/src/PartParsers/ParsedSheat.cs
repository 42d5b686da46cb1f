using System.Collections.Generic;
using Autodesk.Revit.DB;
using ElveZo.GeometryAnalyzer.ValueObjects;

namespace ElveZo.GeometryAnalyzer.GeometryParsers.PartParsers
{
    public class ParsedSheat : IParsedSheat
    {
        public BoundingPlanes BP { get; set; }
        public List<List<Curve>> Loops { get; set; } = new List<List<Curve>>();
        public double L_by_Solids_PV { get; set; }
    }
}
