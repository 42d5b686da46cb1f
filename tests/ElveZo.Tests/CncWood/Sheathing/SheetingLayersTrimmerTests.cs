using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ElveZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine;
using ElveZo.CncWood.ExporterConfiguration;
using ElveZo.CncWood.Service.CncDataFormat;
using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.ElementExtentions;
using ElveZo.GeometryAnalyzer.GeometryParsers.PartParsers;
using ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using Xunit;

namespace ElveZo.Tests.CncWood.Sheathing
{
    public class SheetingLayersTrimmerTests
    {
        private static List<ComponentOperation> Trim(Action<FrameAnalyzerConfiguration, LayeredHostM> change = null)
        {
            var frame = SheathingFrame.Frame();
            var config = SheathingFrame.Config();
            change?.Invoke(config, frame);
            SheetingLayersTrimmer.New(new DocumentContainer(new UIDocument(new Document())))
                .SetSheathingLayersProfileCurvesCollector(new SheathingLayersProfileCurvesCollector())
                .SetOperationsAnalyzer(new ComponentOperationsAnalyzer())
                .TrimLayers(config, frame, frame.Layers, LayerType.BottomLayer);
            return frame.Layers[0].Operations;
        }

        private static string Path(IEnumerable<ComponentOperation> ops) =>
            string.Join(" ", ops.Select(o => o.OperationType == ComponentOperationType.PP ? $"{o.lx}/{o.ly}" : o.OperationType.ToString()));

        private static SheetingLayerConfiguration Layer(FrameAnalyzerConfiguration c) => c.SheetingLayersConfigurations[LayerType.BottomLayer];

        [Fact]
        public void TrimLayers_GivesTheOperationsOfTheBottomLayer()
        {
            var ops = Trim();

            // Opening sides, the round hole, the notch, the frame's bottom, top and left sides (the
            // right one is a nominal sheet's edge) and the joint of the sheets.
            Assert.Equal("PSGRef 2000/1800 2000/800 PSGRef 2600/800 2600/1800 PSGRef 2000/800 2600/800 PSGRef 2600/1800 2000/1800 " +
                         "PSGRef PSF PSGRef 1700/2500 1700/2400 1500/2400 1500/2500 PSGRef 0/0 1200/0 3000/0 " +
                         "PSGRef 0/2500 1200/2500 1500/2500 PSGRef 1700/2500 3000/2500 PSGRef 0/0 0/2500 PSGRef 1200/0 1200/2500", Path(ops));
            var hole = ops.Single(o => o.OperationType == ComponentOperationType.PSF);
            Assert.Equal(new[] { 600d, 1000, 0, 100, -15 }, new[] { hole.lx, hole.ly, hole.lz, hole.D, hole.tz });
            Assert.All(ops.Where(o => o.OperationType == ComponentOperationType.PP), o => Assert.Equal((-15d, -15d), (o.tx, o.tz)));

            // Flipped: the depth of a bottom layer turns positive.
            ops = Trim((c, f) => c.ExportConfig.FrameElementsConfig.ExportFlipped = f.ExportFlipped = true);
            Assert.Equal(15, ops.Single(o => o.OperationType == ComponentOperationType.PSF).tz);
            Assert.All(ops.Where(o => o.OperationType == ComponentOperationType.PP), o => Assert.Equal((-15d, 15d), (o.tx, o.tz)));

            Assert.Empty(Trim((c, f) => Layer(c).TrimmingConfigItems.ForEach(i => i.Perform = false)));
        }

        [Fact]
        public void TrimLayers_TakesTheHoleCommandBySize()
        {
            // A diameter equal to the threshold keeps the normal command.
            Assert.Contains("PSGRef PSF", Path(Trim((c, f) => Layer(c).LargeRoundHolesDiameter = SheathingFrame.Ft(100))));

            var ops = Trim((c, f) => Layer(c).LargeRoundHolesDiameter = SheathingFrame.Ft(80));
            Assert.Contains("2000/1800 PRDP PSGRef 1700/2500", Path(ops));

            // A milled hole runs round its contour in arc moves and returns to its start.
            ops = Trim((c, f) => Layer(c).RoundHolesCommandType = RoundOvelappingHolesOperationType.PAF);
            Assert.Contains("PSGRef 650/1000 PA PA PA PA 650/1000 PSGRef", Path(ops));
            Assert.Equal(new[] { 600d, 550, 600, 650 }, ops.Where(o => o.OperationType == ComponentOperationType.PA).Select(o => o.lx));
        }

        [Fact]
        public void TrimLayers_DrillsArcLoopsAndRoundNotchesAtTheirCentres()
        {
            // Sheet A's hole as two overlapping circles, sheet B's notch as a half circle, both drilled.
            void Arcs(FrameAnalyzerConfiguration c, LayeredHostM f)
            {
                ((ParsedSheat)f.Layers[0].Sheets[0]).Loops[1] = new List<Curve>
                {
                    Arc.Create(SheathingFrame.P(600, 1040), SheathingFrame.P(600, 960), SheathingFrame.P(520, 1000)),
                    Arc.Create(SheathingFrame.P(600, 960), SheathingFrame.P(600, 1040), SheathingFrame.P(680, 1000))
                };
                var outline = SheathingFrame.Polygon(1200, 0, 3000, 0, 3000, 2500, 1700, 2500, 1500, 2500, 1200, 2500);
                outline[3] = Arc.Create(SheathingFrame.P(1700, 2500), SheathingFrame.P(1500, 2500), SheathingFrame.P(1600, 2400));
                ((ParsedSheat)f.Layers[0].Sheets[1]).Loops[0] = outline;
                Layer(c).OvelerlappingRoundHolesCommandType = RoundOvelappingHolesOperationType.PSF;
            }

            var ops = Trim(Arcs);
            Assert.Equal(new[] { 570d, 630, 1600 }, ops.Where(o => o.OperationType == ComponentOperationType.PSF).Select(o => o.lx));

            // A round notch drilled as an inner hole: flipped, its depth turns positive as a hole's does.
            ops = Trim((c, f) =>
            {
                Arcs(c, f);
                Layer(c).TreatRoundEdgeHolesAsInner = true;
                c.ExportConfig.FrameElementsConfig.ExportFlipped = f.ExportFlipped = true;
            });
            Assert.Equal(15, ops.Single(o => o.OperationType == ComponentOperationType.MP).tz);
        }
    }
}
