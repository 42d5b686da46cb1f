using ElveZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace ElveZo.GeometryAnalyzer.GeometryParsers.BrickParsers
{
    public class ParsedBrick : IParsedBrick
    {
        public IParsedBeam ParsedBeam { get; set; }
    }
}
