using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ElveZo.CncWood.ExporterConfiguration;
using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.GeometryAnalyzer.GeometryParsers.PartParsers;
using ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace ElveZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    /// <summary>
    /// The curves of one sheathing layer sorted by how they are trimmed, with the layer's settings.
    /// </summary>
    public class SheetLayerTrimmingCurves
    {
        public HostLayer Layer { get; set; }
        public LayerType LayerType { get; set; }

        /// <summary>
        /// The cut depth: the layer's thickness.
        /// </summary>
        public double Depth { get; set; }

        public Plane LayerPlane { get; set; }
        public FrameAnalyzerConfiguration Configuration { get; set; }
        public SheetingLayerConfiguration LayerConfiguration { get; set; }
        public List<SheetingTrimmingConfigItem> TrimmingConfigItems { get; set; } = new List<SheetingTrimmingConfigItem>();

        public List<Curve> BottomSideCurves { get; set; } = new List<Curve>();
        public List<Curve> TopSideCurves { get; set; } = new List<Curve>();
        public List<Curve> LeftSidesCurves { get; set; } = new List<Curve>();
        public List<Curve> RightSidesCurves { get; set; } = new List<Curve>();

        /// <summary>
        /// Edges where two sheets of the layer meet, each once.
        /// </summary>
        public List<Curve> InsideEdges { get; } = new List<Curve>();

        /// <summary>
        /// Runs of connected outer edges that lie neither on a side of the frame nor on another sheet.
        /// </summary>
        public List<List<Curve>> SideCutouts { get; } = new List<List<Curve>>();

        /// <summary>
        /// Inner loops made only of arcs.
        /// </summary>
        public List<List<Curve>> RoundLoopsCurves { get; } = new List<List<Curve>>();

        public List<OpeningTrimmingCurves> Openings { get; } = new List<OpeningTrimmingCurves>();

        /// <summary>
        /// The item for the position; a position without one is not performed.
        /// </summary>
        public SheetingTrimmingConfigItem GetConfigItem(SheetingTrimmingPosition position) =>
            TrimmingConfigItems.FirstOrDefault(i => i.Position == position) ??
            new SheetingTrimmingConfigItem { Position = position };

        public List<IParsedSheat> GetAllSheets() => Layer.Sheets;
    }
}
