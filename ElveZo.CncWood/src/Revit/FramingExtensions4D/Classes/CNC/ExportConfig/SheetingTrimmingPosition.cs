namespace ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The edges of a sheathing layer that can be trimmed, each with its own configuration.
    /// </summary>
    public enum SheetingTrimmingPosition
    {
        BottomSide,
        TopSide,
        LeftSide,
        RightSide,
        RoundHole,
        SideCutouts,
        InsideEdges,
        OpeningsLeftSide,
        OpeningsRightSide,
        OpeningsBottomSide,
        OpeningsTopSide
    }
}
