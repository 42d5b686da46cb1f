namespace ElveZo.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
