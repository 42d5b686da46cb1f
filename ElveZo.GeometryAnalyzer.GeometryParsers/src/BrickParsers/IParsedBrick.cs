using ElveZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace ElveZo.GeometryAnalyzer.GeometryParsers.BrickParsers
{
    /// <summary>
    /// A parsed brick, exported as the beam it is parsed to.
    /// </summary>
    public interface IParsedBrick
    {
        IParsedBeam ParsedBeam { get; }
    }
}
