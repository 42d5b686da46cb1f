namespace ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class CncExportConfig
    {
        public FrameElementsConfig FrameElementsConfig { get; set; } = new FrameElementsConfig();
    }
}
