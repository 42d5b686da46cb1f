namespace Tallenex.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>
    /// The configuration of a frame host type and its layers.
    /// </summary>
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}
