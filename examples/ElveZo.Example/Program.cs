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
using ElveZo.GeometryAnalyzer.ValueObjects;
using ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace ElveZo.Example
{
    /// <summary>
    /// Trims the bottom sheathing of a 3000 x 2500 mm wall frame lying flat (X along the wall, Y up
    /// the wall, Z through it) and prints the machine operations.
    /// </summary>
    public static class Program
    {
        private static double Ft(double mm) => mm / 304.8;
        private static XYZ P(double x, double y, double z = 0) => new XYZ(Ft(x), Ft(y), Ft(z));

        private static List<Curve> Polygon(params double[] xy) =>
            Enumerable.Range(0, xy.Length / 2).Select(i => (Curve)Line.CreateBound(
                P(xy[2 * i], xy[2 * i + 1]), P(xy[(2 * i + 2) % xy.Length], xy[(2 * i + 3) % xy.Length]))).ToList();

        private static List<Curve> Circle(double x, double y, double r) => new List<Curve>
        {
            Arc.Create(P(x, y), Ft(r), 0, Math.PI, XYZ.BasisX, XYZ.BasisY),
            Arc.Create(P(x, y), Ft(r), Math.PI, 2 * Math.PI, XYZ.BasisX, XYZ.BasisY)
        };

        private static ParsedSheat Sheet(double x0, double x1, params List<Curve>[] loops) => new ParsedSheat
        {
            BP = new BoundingPlanes(Transform.CreateTranslation(P(x0, 0, -15)), P(x1 - x0, 2500, 15)),
            L_by_Solids_PV = Ft(x1 - x0),
            Loops = loops.ToList()
        };

        public static void Main()
        {
            var frame = new LayeredHostM(new BoundingPlanes(Transform.Identity, P(3000, 2500, 145)));
            // Sheet A with a round hole (d 100 mm); sheet B with a rectangular opening and a notch in its top edge.
            var layer = new HostLayer
            {
                LayerType = LayerType.BottomLayer, Thickness = Ft(15), Plane = Plane.CreateByNormalAndOrigin(XYZ.BasisZ, XYZ.Zero),
                Sheets =
                {
                    Sheet(0, 1200, Polygon(0, 0, 1200, 0, 1200, 2500, 0, 2500), Circle(600, 1000, 50)),
                    Sheet(1200, 3000, Polygon(1200, 0, 3000, 0, 3000, 2500, 1700, 2500, 1700, 2400, 1500, 2400, 1500, 2500, 1200, 2500),
                        Polygon(2000, 800, 2600, 800, 2600, 1800, 2000, 1800))
                }
            };
            frame.Layers.Add(layer);

            var layerConfig = new SheetingLayerConfiguration
            {
                LargeRoundHolesDiameter = Ft(150), RoundHolesCommandType = RoundOvelappingHolesOperationType.PSF,
                LargeRoundHolesCommandType = RoundOvelappingHolesOperationType.PSO,
                RectangularHoleTrimOverrideSize = Ft(250), RectangularHoleTrimOverrideSizeCommand = TrimmingOperationType.PAF,
                NominalSheathingWidth = Ft(1250)
            };
            foreach (SheetingTrimmingPosition position in Enum.GetValues(typeof(SheetingTrimmingPosition)))
            {
                layerConfig.TrimmingConfigItems.Add(new SheetingTrimmingConfigItem
                {
                    Position = position, Perform = true, CommandCode = TrimmingOperationType.PSG, ControlCode = 1 + (int)position
                });
            }
            var config = new FrameAnalyzerConfiguration();
            config.SheetingLayersConfigurations[LayerType.BottomLayer] = layerConfig;

            SheetingLayersTrimmer.New(new DocumentContainer(new UIDocument(new Document())))
                .SetSheathingLayersProfileCurvesCollector(new SheathingLayersProfileCurvesCollector())
                .SetOperationsAnalyzer(new ComponentOperationsAnalyzer())
                .TrimLayers(config, frame, frame.Layers, LayerType.BottomLayer);

            foreach (var l in frame.Layers)
            {
                Console.WriteLine($"{l.LayerType}: {l.Operations.Count} operations");
                foreach (var op in l.Operations)
                {
                    Console.WriteLine($"{op.OperationType,-6} lx {op.lx} ly {op.ly} lz {op.lz} tx {op.tx} tz {op.tz} R {op.R} D {op.D} angle {op.Angle} control {op.ControlIndex}");
                }
            }
        }
    }
}
