namespace ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class FrameElementsConfig
    {
        /// <summary>
        /// Frames are exported turned over.
        /// </summary>
        public bool ExportFlipped { get; set; }
    }
}
