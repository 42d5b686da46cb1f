using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.ElementExtentions;
using ElveZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ElveZo.Revit.UnitUtilities;

namespace ElveZo.CncWood.Service.CncUtils.DisplayUtilities.Btlx
{
    /// <summary>
    /// Builds BTLx parts from parsed elements.
    /// </summary>
    public class PartProviderHelper
    {
        private readonly DocumentContainer _docH;

        public PartProviderHelper(DocumentContainer docH)
        {
            _docH = docH;
        }

        /// <summary>
        /// The beam's part with its length, width and height in millimetres.
        /// </summary>
        public BTLxXml.PartType CreateBeamPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBeam beam)
        {
            return new BTLxXml.PartType
            {
                Length = MyUnit.ConvertToMillimetersFromApiWithRounding(beam.L_by_Solids_PV, _docH.Doc),
                Width = MyUnit.ConvertToMillimetersFromApiWithRounding(beam.Width, _docH.Doc),
                Height = MyUnit.ConvertToMillimetersFromApiWithRounding(beam.Height, _docH.Doc)
            };
        }
    }
}
