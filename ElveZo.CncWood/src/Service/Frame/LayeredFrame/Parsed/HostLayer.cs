using System.Collections.Generic;
using Autodesk.Revit.DB;
using ElveZo.CncWood.Service.CncDataFormat;
using ElveZo.GeometryAnalyzer.GeometryParsers.PartParsers;

namespace ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// A sheathing layer of a frame with its sheets and the operations that machine it.
    /// </summary>
    public class HostLayer : IParsedLayer
    {
        public LayerType LayerType { get; set; }
        public List<IParsedSheat> Sheets { get; set; } = new List<IParsedSheat>();
        public double Thickness { get; set; }

        /// <summary>
        /// The face of the layer that lies on the frame.
        /// </summary>
        public Plane Plane { get; set; }

        public List<ComponentOperation> Operations { get; set; } = new List<ComponentOperation>();
    }
}
