namespace ElveZo.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
