using ElveZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ElveZo.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace ElveZo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
