using System.Collections.Generic;
using Autodesk.Revit.DB;
using ElveZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ElveZo.GeometryAnalyzer.ValueObjects;

namespace ElveZo.GeometryAnalyzer.GeometryParsers.PartParsers
{
    /// <summary>
    /// A parsed sheathing sheet: its bounding planes and the loops of its outline.
    /// </summary>
    public interface IParsedSheat : IParsedElement
    {
        BoundingPlanes BP { get; }

        /// <summary>
        /// Closed loops of the sheet's face; the first is the outer outline, the others are holes.
        /// </summary>
        List<List<Curve>> Loops { get; }
    }
}
