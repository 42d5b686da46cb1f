namespace ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The tool a cut line is made with.
    /// </summary>
    public enum TrimmingOperationType
    {
        /// <summary>Saw.</summary>
        PSG,
        /// <summary>Milling.</summary>
        PAF
    }
}
