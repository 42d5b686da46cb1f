using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace ElveZo.CncWood.Service.CncDataFormat.Implementations.Btlx;

/// <summary>
/// Bundles the host frame, layer and brick so one brick can be exported as its own part.
/// </summary>
public class BrickAsPartProviderArgs {
    public IParsedHost Frame { get; set; }
    public IParsedLayer Layer { get; set; }
    public IParsedBrick Brick { get; set; }

    public BrickAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedBrick brick) {
        Frame = frame;
        Layer = layer;
        Brick = brick;
    }
}
