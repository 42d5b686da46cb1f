using System.Collections.Generic;
using ElveZo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using ElveZo.GeometryAnalyzer.Models;
using Xunit;

namespace ElveZo.Tests.GeometryAnalyzer
{
    public class CutsPrecollectorEmptyTests
    {
        [Fact]
        public void ReturnsItsOwnCutsWhateverItIsPassed()
        {
            var collector = new CutsPrecollectorEmpty();
            collector.Cuts.Add(new CutInfo());
            ICutsPrecollector precollector = collector;
            Assert.Same(collector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() }));
        }
    }
}
