using ElveZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace ElveZo.GeometryAnalyzer.GeometryParsers.BeamParsers
{
    public class ParsedBeam : IParsedBeam
    {
        public double Width { get; set; }
        public double Height { get; set; }
        public double L_by_Solids_PV { get; set; }
    }
}
