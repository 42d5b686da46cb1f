namespace ElveZo.ElementExtentions.StorageClasses.CNC.EnumsClasses
{
    public enum CncCommand
    {
    }
}
