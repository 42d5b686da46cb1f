namespace ElveZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// A parsed beam; its length is L_by_Solids_PV, its sizes are in the host's units.
    /// </summary>
    public interface IParsedBeam : IParsedElement
    {
        double Width { get; }
        double Height { get; }
    }
}
