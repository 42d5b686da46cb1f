namespace ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// How round holes are machined.
    /// </summary>
    public enum RoundOvelappingHolesOperationType
    {
        /// <summary>Drilled, each hole with its start reference.</summary>
        PSF,
        /// <summary>Drilled without start reference.</summary>
        PSO,
        /// <summary>Milled along the hole's contour.</summary>
        PAF
    }
}
