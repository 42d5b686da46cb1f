namespace ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// How one position of a sheathing layer is trimmed; lengths in feet, angle in radians.
    /// </summary>
    public class SheetingTrimmingConfigItem
    {
        public SheetingTrimmingPosition Position { get; set; }
        public bool Perform { get; set; }
        public TrimmingOperationType CommandCode { get; set; }
        public int ControlCode { get; set; }
        public double CutLineDepthOffset { get; set; }
        public double TiltAngle { get; set; }
        public double CutLineStartOffset { get; set; }
        public double CutLineEndOffset { get; set; }

        public bool CutLinePositionOffsetsAreZero() => CutLineStartOffset == 0 && CutLineEndOffset == 0;
    }
}
