namespace ElveZo.CompoundStructureExtensions.Classes
{
    /// <summary>
    /// One layer of a host's compound structure.
    /// </summary>
    public class CompoundStructureLayerInfo
    {
    }
}
