namespace ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// The side of the frame a sheathing layer is on.
    /// </summary>
    public enum LayerType
    {
        BottomLayer,
        TopLayer
    }
}
