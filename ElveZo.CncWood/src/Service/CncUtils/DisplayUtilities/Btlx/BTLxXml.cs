using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace ElveZo.CncWood.Service.CncUtils.DisplayUtilities.Btlx
{
    /// <summary>
    /// Types of the BTLx file.
    /// </summary>
    public class BTLxXml
    {
        /// <summary>
        /// One part of the BTLx file; sizes in millimetres.
        /// </summary>
        public class PartType
        {
            public double Length { get; set; }
            public double Width { get; set; }
            public double Height { get; set; }

            public IParsedBrick ParsedBrick { get; set; }
            public IParsedHost ParsedHost { get; set; }
            public IParsedLayer ParsedLayer { get; set; }
        }
    }
}
