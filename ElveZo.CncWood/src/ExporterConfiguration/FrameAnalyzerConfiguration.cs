using System.Collections.Generic;
using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace ElveZo.CncWood.ExporterConfiguration
{
    /// <summary>
    /// The export settings a frame is analysed with.
    /// </summary>
    public class FrameAnalyzerConfiguration
    {
        public CncExportConfig ExportConfig { get; set; } = new CncExportConfig();

        /// <summary>
        /// Trimming settings of the sheathing layers by the side of the frame they are on.
        /// </summary>
        public Dictionary<LayerType, SheetingLayerConfiguration> SheetingLayersConfigurations { get; set; } =
            new Dictionary<LayerType, SheetingLayerConfiguration>();
    }
}
