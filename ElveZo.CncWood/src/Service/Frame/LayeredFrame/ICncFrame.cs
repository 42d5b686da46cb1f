namespace ElveZo.CncWood.Service.Frame.LayeredFrame
{
    /// <summary>
    /// A frame that is exported to the CNC machine.
    /// </summary>
    public interface ICncFrame
    {
    }
}
