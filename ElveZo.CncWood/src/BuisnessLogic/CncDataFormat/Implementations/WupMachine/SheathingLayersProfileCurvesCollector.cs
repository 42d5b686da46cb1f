using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ElveZo.CncWood.ExporterConfiguration;
using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.CncWood.Utils;
using ElveZo.Geometry;
using ElveZo.Geometry.Extensions;
using ElveZo.GeometryAnalyzer.GeometryParsers.PartParsers;
using ElveZo.GeometryAnalyzer.ValueObjects;

namespace ElveZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    /// <summary>
    /// Sorts the outline curves of the sheets of sheathing layers by how they are trimmed.
    /// </summary>
    public class SheathingLayersProfileCurvesCollector
    {
        private const double Tolerance = 1e-6;

        /// <summary>
        /// One item for each layer of the type. Nothing in the sorting depends on steel.
        /// </summary>
        public List<SheetLayerTrimmingCurves> CollectTrimCurvesForAllLayers(FrameAnalyzerConfiguration configuration,
            IParsedHost frame, List<HostLayer> layers, LayerType layerType, bool steel)
        {
            var result = new List<SheetLayerTrimmingCurves>();
            configuration.SheetingLayersConfigurations.TryGetValue(layerType, out var layerConfiguration);
            foreach (var layer in layers.Where(l => l.LayerType == layerType))
            {
                var trimCurves = new SheetLayerTrimmingCurves
                {
                    Layer = layer, LayerType = layerType, Depth = layer.Thickness, LayerPlane = layer.Plane,
                    Configuration = configuration, LayerConfiguration = layerConfiguration
                };
                foreach (var sheet in layer.Sheets.Where(s => s.Loops.Count > 0))
                {
                    CollectOuterLoop(frame.BP, trimCurves, sheet);
                    foreach (var loop in sheet.Loops.Skip(1))
                    {
                        if (loop.All(c => c is Arc))
                        {
                            trimCurves.RoundLoopsCurves.Add(loop);
                        }
                        else
                        {
                            trimCurves.Openings.Add(SortOpening(frame.BP, loop));
                        }
                    }
                }
                trimCurves.BottomSideCurves = AlongSide(frame.BP, trimCurves.BottomSideCurves, p => p.X);
                trimCurves.TopSideCurves = AlongSide(frame.BP, trimCurves.TopSideCurves, p => p.X);
                trimCurves.LeftSidesCurves = AlongSide(frame.BP, trimCurves.LeftSidesCurves, p => p.Y);
                trimCurves.RightSidesCurves = AlongSide(frame.BP, trimCurves.RightSidesCurves, p => p.Y);
                result.Add(trimCurves);
            }
            return result;
        }

        /// <summary>
        /// Gives each layer the trimming items of its configuration and keeps the layers that
        /// perform any.
        /// </summary>
        public List<SheetLayerTrimmingCurves> ApplyTrimConfiguration(IParsedHost frame, List<SheetLayerTrimmingCurves> layers)
        {
            foreach (var layer in layers)
            {
                layer.TrimmingConfigItems = layer.LayerConfiguration?.TrimmingConfigItems ?? layer.TrimmingConfigItems;
            }
            return layers.Where(l => l.TrimmingConfigItems.Any(i => i.Perform)).ToList();
        }

        private void CollectOuterLoop(BoundingPlanes bp, SheetLayerTrimmingCurves trimCurves, IParsedSheat sheet)
        {
            var outer = sheet.Loops[0];
            var targets = outer.Select(edge => TargetList(bp, trimCurves, sheet, edge)).ToList();
            // The walk starts after a sorted edge, so a cutout that wraps the loop's start stays one run.
            var first = Math.Max(0, targets.FindIndex(t => t != null));
            List<Curve> run = null;
            for (int i = 0; i < outer.Count; i++)
            {
                var k = (first + i) % outer.Count;
                if (targets[k] == null)
                {
                    if (run == null)
                    {
                        run = new List<Curve>();
                        trimCurves.SideCutouts.Add(run);
                    }
                    run.Add(outer[k]);
                    continue;
                }
                run = null;
                if (targets[k] == trimCurves.InsideEdges)
                {
                    AddJoint(trimCurves.InsideEdges, outer[k]);
                }
                else
                {
                    targets[k].Add(outer[k]);
                }
            }
        }

        /// <summary>
        /// The list an outer edge belongs to, or null for a cutout edge.
        /// </summary>
        private static List<Curve> TargetList(BoundingPlanes bp, SheetLayerTrimmingCurves trimCurves, IParsedSheat sheet, Curve edge)
        {
            if (BoundingPlanes.LiesOnPlane(bp.Bottom, edge))
            {
                return trimCurves.BottomSideCurves;
            }
            if (BoundingPlanes.LiesOnPlane(bp.Top, edge))
            {
                return trimCurves.TopSideCurves;
            }
            if (BoundingPlanes.LiesOnPlane(bp.Left, edge))
            {
                return trimCurves.LeftSidesCurves;
            }
            if (BoundingPlanes.LiesOnPlane(bp.Right, edge))
            {
                return trimCurves.RightSidesCurves;
            }
            return trimCurves.GetAllSheets().Any(s => s != sheet && s.Loops.Count > 0 && s.Loops[0].Any(o => Overlaps(o, edge)))
                ? trimCurves.InsideEdges
                : null;
        }

        /// <summary>
        /// Adds a joint edge; the edges of its line that it overlaps become one edge with it, along
        /// the first of them.
        /// </summary>
        private static void AddJoint(List<Curve> joints, Curve edge)
        {
            var overlapping = joints.Where(j => Overlaps(j, edge)).ToList();
            if (overlapping.Count == 0)
            {
                joints.Add(edge);
                return;
            }
            var first = (Line)overlapping[0];
            var origin = first.GetEndPoint(0);
            var along = overlapping.Append(edge).SelectMany(c => c.GetCurvePoints(false))
                .Select(p => (p - origin).DotProduct(first.Direction)).ToList();
            if (along.Min() < -Tolerance || along.Max() > first.Length + Tolerance)
            {
                joints[joints.IndexOf(first)] = Line.CreateBound(origin + first.Direction * along.Min(), origin + first.Direction * along.Max());
            }
            overlapping.Skip(1).ToList().ForEach(j => joints.Remove(j));
        }

        /// <summary>
        /// Two lines on the same line that share a stretch longer than a point.
        /// </summary>
        private static bool Overlaps(Curve a, Curve b)
        {
            if (!(a is Line line) || !(b is Line))
            {
                return false;
            }
            var origin = line.GetEndPoint(0);
            var along = new List<double>();
            foreach (var p in b.GetCurvePoints(false))
            {
                var t = (p - origin).DotProduct(line.Direction);
                if (!PointUtils.IsTwoPointsEqualByDoubleComparison(origin + line.Direction * t, p, Tolerance))
                {
                    return false;
                }
                along.Add(t);
            }
            return Math.Min(along.Max(), line.Length) - Math.Max(along.Min(), 0) > Tolerance;
        }

        /// <summary>
        /// Edges running along the frame's height go to the left or right side, the others to the
        /// bottom or top, by where their middle is from the opening's centre.
        /// </summary>
        private static OpeningTrimmingCurves SortOpening(BoundingPlanes bp, List<Curve> loop)
        {
            var opening = new OpeningTrimmingCurves();
            var points = loop.SelectMany(c => c.GetCurvePoints(false)).Select(p => Local(bp, p)).ToList();
            var centreX = (points.Min(p => p.X) + points.Max(p => p.X)) / 2;
            var centreY = (points.Min(p => p.Y) + points.Max(p => p.Y)) / 2;
            foreach (var curve in loop)
            {
                var d = Local(bp, curve.GetEndPoint(1)) - Local(bp, curve.GetEndPoint(0));
                var middle = Local(bp, curve.MiddlePoint());
                if (Math.Abs(d.Y) >= Math.Abs(d.X))
                {
                    (middle.X < centreX ? opening.LeftSideCurves : opening.RightSideCurves).Add(curve);
                }
                else
                {
                    (middle.Y < centreY ? opening.BottomCurves : opening.TopCurves).Add(curve);
                }
            }
            return opening;
        }

        /// <summary>
        /// The curves ordered along the side, each turned to run the same way, so connected ones
        /// form one path.
        /// </summary>
        private static List<Curve> AlongSide(BoundingPlanes bp, List<Curve> curves, Func<XYZ, double> axis) =>
            curves.Select(c => axis(Local(bp, c.GetEndPoint(1))) < axis(Local(bp, c.GetEndPoint(0))) ? c.CreateReversed() : c)
                .OrderBy(c => axis(Local(bp, c.MiddlePoint()))).ToList();

        private static XYZ Local(BoundingPlanes bp, XYZ point) =>
            ModelParsingUtils.RecalculatePointByPlanes(point, bp.Left, bp.Bottom, bp.Back, false);
    }
}
