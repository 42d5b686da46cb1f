using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ElveZo.CncWood.ExporterConfiguration;
using ElveZo.CncWood.Service.CncDataFormat;
using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.GeometryAnalyzer.GeometryParsers.PartParsers;
using ElveZo.GeometryAnalyzer.ValueObjects;
using ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace ElveZo.Tests.CncWood.Sheathing
{
    /// <summary>
    /// A 3000 x 2500 mm frame with a bottom layer of two sheets: A (0-1200) with a round hole
    /// d 100 at (600, 1000), B (1200-3000) with an opening 2000-2600 x 800-1800 and a notch
    /// 1500-1700 x 2400-2500 in its top edge. Every position is performed with the saw.
    /// </summary>
    internal static class SheathingFrame
    {
        public static double Ft(double mm) => mm / 304.8;
        public static XYZ P(double x, double y, double z = 0) => new XYZ(Ft(x), Ft(y), Ft(z));

        public static List<Curve> Polygon(params double[] xy) =>
            Enumerable.Range(0, xy.Length / 2).Select(i => (Curve)Line.CreateBound(
                P(xy[2 * i], xy[2 * i + 1]), P(xy[(2 * i + 2) % xy.Length], xy[(2 * i + 3) % xy.Length]))).ToList();

        private static ParsedSheat Sheet(double x0, double x1, params List<Curve>[] loops) => new ParsedSheat
        {
            BP = new BoundingPlanes(Transform.CreateTranslation(P(x0, 0, -15)), P(x1 - x0, 2500, 15)),
            L_by_Solids_PV = Ft(x1 - x0),
            Loops = loops.ToList()
        };

        public static LayeredHostM Frame()
        {
            var frame = new LayeredHostM(new BoundingPlanes(Transform.Identity, P(3000, 2500, 145)));
            frame.Layers.Add(new HostLayer
            {
                LayerType = LayerType.BottomLayer, Thickness = Ft(15), Plane = Plane.CreateByNormalAndOrigin(XYZ.BasisZ, XYZ.Zero),
                Sheets =
                {
                    Sheet(0, 1200, Polygon(0, 0, 1200, 0, 1200, 2500, 0, 2500), new List<Curve>
                    {
                        Arc.Create(P(600, 1000), Ft(50), 0, Math.PI, XYZ.BasisX, XYZ.BasisY),
                        Arc.Create(P(600, 1000), Ft(50), Math.PI, 2 * Math.PI, XYZ.BasisX, XYZ.BasisY)
                    }),
                    Sheet(1200, 3000, Polygon(1200, 0, 3000, 0, 3000, 2500, 1700, 2500, 1700, 2400, 1500, 2400, 1500, 2500, 1200, 2500),
                        Polygon(2000, 800, 2600, 800, 2600, 1800, 2000, 1800))
                }
            });
            return frame;
        }

        public static FrameAnalyzerConfiguration Config()
        {
            var layerConfig = new SheetingLayerConfiguration
            {
                LargeRoundHolesDiameter = Ft(150), RoundHolesCommandType = RoundOvelappingHolesOperationType.PSF,
                LargeRoundHolesCommandType = RoundOvelappingHolesOperationType.PSO, NominalSheathingWidth = Ft(1250)
            };
            foreach (SheetingTrimmingPosition position in Enum.GetValues(typeof(SheetingTrimmingPosition)))
            {
                layerConfig.TrimmingConfigItems.Add(new SheetingTrimmingConfigItem { Position = position, Perform = true });
            }
            var config = new FrameAnalyzerConfiguration();
            config.SheetingLayersConfigurations[LayerType.BottomLayer] = layerConfig;
            return config;
        }
    }
}
