using System.Collections.Generic;
using ElveZo.CncWood.Service.Frame.LayeredFrame;
using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.GeometryAnalyzer.ValueObjects;

namespace ElveZo.CncWood.Service.CncDataFormat
{
    /// <summary>
    /// An analysed frame with its layers.
    /// </summary>
    public class LayeredHostM : IParsedHost, ICncFrame
    {
        public LayeredHostM(BoundingPlanes bp)
        {
            BP = bp;
        }

        public BoundingPlanes BP { get; }
        public bool ExportFlipped { get; set; }
        public List<HostLayer> Layers { get; set; } = new List<HostLayer>();
    }
}
