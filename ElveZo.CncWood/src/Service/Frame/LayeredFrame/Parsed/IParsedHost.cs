using ElveZo.GeometryAnalyzer.ValueObjects;

namespace ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// An analysed frame (host) with its bounding planes.
    /// </summary>
    public interface IParsedHost
    {
        BoundingPlanes BP { get; }

        /// <summary>
        /// The frame is exported turned over, so cut depths change sign.
        /// </summary>
        bool ExportFlipped { get; }
    }
}
