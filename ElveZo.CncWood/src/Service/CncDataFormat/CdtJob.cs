/*
 * Pairs a file name with a list of analyzed frames; the list starts empty, not null.
 */
using System.Collections.Generic;

namespace ElveZo.CncWood.Service.CncDataFormat
{
    public class CdtJob
    {
       public string FileName { get; set; }
        public List<LayeredHostM> AnalyzedFrames { get; set; } =new List<LayeredHostM>();
    }
}
