/*
 * Groups a parsed host, a parsed layer and a parsed sheat into one argument object with settable
 * properties.
 */
using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.GeometryAnalyzer.GeometryParsers.PartParsers;

namespace ElveZo.CncWood.Service.CncDataFormat.Implementations.Btlx;

public class SheatingAsPartProviderArgs {
    public IParsedHost Frame { get; set; }
    public IParsedLayer Layer { get; set; }
    public IParsedSheat Sheat { get; set; }

    /// <summary>
    /// Stores each argument as given, with no null checks, so any of them may be null.
    /// </summary>
    public SheatingAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedSheat sheat) {
        Frame = frame;
        Layer = layer;
        Sheat = sheat;
    }
}
