namespace ElveZo.CncWood.Service.CncUtils.DisplayUtilities.Btlx
{
    /// <summary>
    /// Manages the cuts of BTLx parts; the part providers are given it.
    /// </summary>
    public class BtlxCutsManager
    {
    }
}
