/*
 * Implements ICutsPrecollector by handing back a settable list of cuts, ignoring the element and
 * faces it is given.
 */
using ElveZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ElveZo.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace ElveZo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the stored list itself, so a caller's changes to it appear in later calls.
            return Cuts;
        }
    }
}
