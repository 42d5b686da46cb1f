using System.Linq;
using Autodesk.Revit.DB;
using ElveZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine;
using ElveZo.CncWood.ExporterConfiguration;
using ElveZo.CncWood.Service.CncDataFormat;
using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.GeometryAnalyzer.GeometryParsers.PartParsers;
using ElveZo.GeometryAnalyzer.ValueObjects;
using Xunit;

namespace ElveZo.Tests.CncWood.Sheathing
{
    public class SheathingLayersProfileCurvesCollectorTests
    {
        private static double Mm(double feet) => System.Math.Round(feet * 304.8, 3);

        [Fact]
        public void CollectTrimCurvesForAllLayers_SortsTheSheetsEdges()
        {
            var frame = SheathingFrame.Frame();
            var collector = new SheathingLayersProfileCurvesCollector();
            var layers = collector.CollectTrimCurvesForAllLayers(SheathingFrame.Config(), frame, frame.Layers, LayerType.BottomLayer, false);

            var t = Assert.Single(layers);
            Assert.Equal(15, Mm(t.Depth));
            // Bottom and top edges in order along X, turned to run the same way.
            Assert.Equal(new[] { 0d, 1200 }, t.BottomSideCurves.Select(c => Mm(c.GetEndPoint(0).X)));
            Assert.Equal(new[] { 0d, 1200, 1700 }, t.TopSideCurves.Select(c => Mm(c.GetEndPoint(0).X)));
            Assert.Equal(0, Mm(Assert.Single(t.LeftSidesCurves).GetEndPoint(0).X));
            Assert.Equal(3000, Mm(Assert.Single(t.RightSidesCurves).GetEndPoint(0).X));
            // The joint of the two sheets once, the notch as one run of three edges.
            Assert.Equal(1200, Mm(Assert.Single(t.InsideEdges).GetEndPoint(0).X));
            Assert.Equal(3, Assert.Single(t.SideCutouts).Count);
            Assert.Equal(2, Assert.Single(t.RoundLoopsCurves).Count);
            var opening = Assert.Single(t.Openings);
            Assert.Equal(2000, Mm(Assert.Single(opening.LeftSideCurves).GetEndPoint(0).X));
            Assert.Equal(2600, Mm(Assert.Single(opening.RightSideCurves).GetEndPoint(0).X));
            Assert.Equal(800, Mm(Assert.Single(opening.BottomCurves).GetEndPoint(0).Y));
            Assert.Equal(1800, Mm(Assert.Single(opening.TopCurves).GetEndPoint(0).Y));

            Assert.Empty(collector.CollectTrimCurvesForAllLayers(SheathingFrame.Config(), frame, frame.Layers, LayerType.TopLayer, false));
        }

        [Fact]
        public void CollectTrimCurvesForAllLayers_KeepsACutoutAcrossTheLoopStartAsOneRun()
        {
            var frame = SheathingFrame.Frame();
            var sheet = (ParsedSheat)frame.Layers[0].Sheets[1];
            // Start the outline in the middle of the notch.
            sheet.Loops[0] = sheet.Loops[0].Skip(4).Concat(sheet.Loops[0].Take(4)).ToList();

            var t = new SheathingLayersProfileCurvesCollector()
                .CollectTrimCurvesForAllLayers(SheathingFrame.Config(), frame, frame.Layers, LayerType.BottomLayer, false)[0];

            Assert.Equal(3, Assert.Single(t.SideCutouts).Count);
        }

        [Fact]
        public void CollectTrimCurvesForAllLayers_CutsEachJointOnceAndKeepsANotchOnAJointsLineACutout()
        {
            ParsedSheat Sheet(double x0, double y0, double x1, double y1, params double[] outline) => new ParsedSheat
            {
                BP = new BoundingPlanes(Transform.CreateTranslation(SheathingFrame.P(x0, y0, -15)), SheathingFrame.P(x1 - x0, y1 - y0, 15)),
                Loops = { SheathingFrame.Polygon(outline) }
            };
            var frame = new LayeredHostM(new BoundingPlanes(Transform.Identity, SheathingFrame.P(3700, 2800, 145)));
            // C, then A and B stacked, then D with a notch in its right edge on A's and B's joint line.
            frame.Layers.Add(new HostLayer
            {
                LayerType = LayerType.TopLayer,
                Sheets =
                {
                    Sheet(0, 0, 1250, 2800, 0, 0, 1250, 0, 1250, 2800, 0, 2800),
                    Sheet(1250, 0, 2500, 1400, 1250, 0, 2500, 0, 2500, 1400, 1250, 1400),
                    Sheet(1250, 1400, 2500, 2800, 1250, 1400, 2500, 1400, 2500, 2800, 1250, 2800),
                    Sheet(2500, 0, 3700, 2800, 2500, 0, 3700, 0, 3700, 1400, 3500, 1400, 3500, 1800, 3700, 1800, 3700, 2800, 2500, 2800)
                }
            });

            var t = new SheathingLayersProfileCurvesCollector()
                .CollectTrimCurvesForAllLayers(new FrameAnalyzerConfiguration(), frame, frame.Layers, LayerType.TopLayer, false)[0];

            string Text(Curve c) => $"{Mm(c.GetEndPoint(0).X)},{Mm(c.GetEndPoint(0).Y)} {Mm(c.GetEndPoint(1).X)},{Mm(c.GetEndPoint(1).Y)}";
            Assert.Equal(new[] { "1250,0 1250,2800", "2500,0 2500,2800", "2500,1400 1250,1400" }, t.InsideEdges.Select(Text));
            Assert.Equal(new[] { "3700,1400 3500,1400", "3500,1400 3500,1800", "3500,1800 3700,1800" }, Assert.Single(t.SideCutouts).Select(Text));
        }

        [Fact]
        public void ApplyTrimConfiguration_DropsLayersThatPerformNothing()
        {
            var frame = SheathingFrame.Frame();
            var config = SheathingFrame.Config();
            var collector = new SheathingLayersProfileCurvesCollector();
            var layers = collector.CollectTrimCurvesForAllLayers(config, frame, frame.Layers, LayerType.BottomLayer, false);
            Assert.Single(collector.ApplyTrimConfiguration(frame, layers));

            config.SheetingLayersConfigurations[LayerType.BottomLayer].TrimmingConfigItems.ForEach(i => i.Perform = false);
            Assert.Empty(collector.ApplyTrimConfiguration(frame, layers));
        }
    }
}
