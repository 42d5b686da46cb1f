namespace ElveZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
        /// <summary>
        /// The element's length along its primary vector, measured on its solids (host units).
        /// </summary>
        double L_by_Solids_PV { get; }
    }
}
