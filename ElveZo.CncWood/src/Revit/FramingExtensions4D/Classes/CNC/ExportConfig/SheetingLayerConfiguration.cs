using System.Collections.Generic;

namespace ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Trimming settings of a sheathing layer; lengths in feet.
    /// </summary>
    public class SheetingLayerConfiguration
    {
        public double LargeRoundHolesDiameter { get; set; }
        public RoundOvelappingHolesOperationType LargeRoundHolesCommandType { get; set; }
        public RoundOvelappingHolesOperationType RoundHolesCommandType { get; set; }
        public RoundOvelappingHolesOperationType OvelerlappingRoundHolesCommandType { get; set; }
        public bool TreatRoundEdgeHolesAsInner { get; set; }
        public double RectangularHoleTrimOverrideSize { get; set; }
        public TrimmingOperationType RectangularHoleTrimOverrideSizeCommand { get; set; }
        public double NominalSheathingWidth { get; set; }
        public List<SheetingTrimmingConfigItem> TrimmingConfigItems { get; set; } = new List<SheetingTrimmingConfigItem>();
    }
}
