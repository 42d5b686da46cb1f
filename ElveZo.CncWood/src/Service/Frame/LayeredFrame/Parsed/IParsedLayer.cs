namespace ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// An analysed layer of a frame.
    /// </summary>
    public interface IParsedLayer
    {
    }
}
