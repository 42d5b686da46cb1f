/*
 * Turns the trim curves collected for each sheathing layer of a frame into machining operations
 * and appends them to each layer's operation list. An instance is made with New and needs a
 * profile-curves collector and an operations analyzer from the two setters before TrimLayers runs,
 * because TrimLayers reads both. TrimLayers asks the collector for per-layer curves and filters
 * them through the trim configuration. For each layer it then emits opening-side cuts, inner
 * round-hole and side-cutout loops ordered by their smallest x position, outer side cuts and
 * inside-edge cuts. Cut paths go through TrimByCurves, which converts curve end points and arcs
 * into point and arc operations via the analyzer; TrimInnerLoopCurves can instead emit one
 * operation per circular hole.
 */
using ElveZo.CncWood.Service.CncDataFormat;
using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.Revit.UnitUtilities;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using ElveZo.Geometry.Comparers;
using ElveZo.GeometryAnalyzer.GeometryParsers.PartParsers;
using ElveZo.GeometryAnalyzer.ValueObjects;
using ElveZo.Geometry.Extensions;
using ElveZo.Utilities.Extensions;
using ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElveZo.CncWood.ExporterConfiguration;
using ElveZo.Utilities;
using ElveZo.CncWood.Utils;
using ElveZo.Geometry;
using ElveZo.ElementExtentions;
using ElveZo.CollectionExtensions;

namespace ElveZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    /// <summary>
    /// Holds no per-call state besides its collaborators, so one configured instance can trim
    /// several frames in turn.
    /// </summary>
    public class SheetingLayersTrimmer
    {
        /// <summary>
        /// Supplies the document that every millimetre and degree conversion in this class is made
        /// against.
        /// </summary>
        private DocumentContainer _docH;
        /// <summary>
        /// Used only at the start of TrimLayers to gather and then filter the trim curves; it must
        /// be set before TrimLayers or that call fails and is rethrown as
        /// InvalidOperationException.
        /// </summary>
        private SheathingLayersProfileCurvesCollector _sheathingLayersProfileCurvesCollector  ;
        /// <summary>
        /// Builds the start references, point operations and arc operations that make up every
        /// emitted cut.
        /// </summary>
        private ComponentOperationsAnalyzer  _operationsAnalyzer;
        /// <summary>
        /// Distance in the model units of the curve points, used both to decide whether a loop is
        /// closed and whether two path points coincide.
        /// </summary>
        private double _tolerance = 0.0001;
        /// <summary>
        /// Private so that instances come only from New, which leaves both collaborators unset
        /// until the setters are called.
        /// </summary>
        private SheetingLayersTrimmer(DocumentContainer docH)
        {
            _docH = docH  ;
        }

        /// <summary>
        /// Starts the fluent setup; chain SetSheathingLayersProfileCurvesCollector and
        /// SetOperationsAnalyzer before calling TrimLayers.
        /// </summary>
        public static  SheetingLayersTrimmer New(DocumentContainer docH)
        {
            return new SheetingLayersTrimmer(docH);
        }

        /// <summary>
        /// Returns the same instance so the setters can be chained after New.
        /// </summary>
        public SheetingLayersTrimmer SetSheathingLayersProfileCurvesCollector(SheathingLayersProfileCurvesCollector sheathingLayersProfileCurvesCollector)
        {
            _sheathingLayersProfileCurvesCollector = sheathingLayersProfileCurvesCollector;
            return this;
        }

        /// <summary>
        /// Returns the same instance so the setters can be chained after New.
        /// </summary>
        public  SheetingLayersTrimmer SetOperationsAnalyzer(ComponentOperationsAnalyzer operationsAnalyzer)
        {
            _operationsAnalyzer = operationsAnalyzer;
            return this;
        }

        /// <summary>
        /// Appends operations to layers' Operation lists and returns nothing. Within each layer the
        /// order is: opening sides, side-cutout curves cut one by one, the grouped inner loops
        /// sorted by key, bottom and top sides, left and right sides, then inside edges. Any
        /// exception that escapes the inner try blocks is wrapped in an InvalidOperationException.
        /// </summary>
        public void TrimLayers(
            FrameAnalyzerConfiguration frameAnalyzerConfig,
            IParsedHost frame, List<HostLayer> layers, LayerType layerType)
        {
            try
            {
                // The final flag tells the collector whether the core material is steel.
                var trimmingLayers = _sheathingLayersProfileCurvesCollector.CollectTrimCurvesForAllLayers(frameAnalyzerConfig, frame, layers, layerType, Core.Material == StructuralMaterialType.Steel);
                // No collected curves means nothing to trim, and no operations are added.
                if (trimmingLayers.IsEmpty())
                {
                    return;
                }

                // The trim configuration can drop every entry, so emptiness is tested again before
                // the loop.
                trimmingLayers = _sheathingLayersProfileCurvesCollector.ApplyTrimConfiguration(frame, trimmingLayers);

                if (trimmingLayers.IsEmpty())
                {
                    return;
                }

                // Each entry carries one layer's curves, depth, configuration and the target
                // operation list in Layer.Operations.
                foreach (var layerTrimCurves in trimmingLayers)
                {
                    // Config items are read once per layer; each item's Perform flag decides
                    // whether its group of curves is cut at all.
                    var bottomSidesTrimConfig = layerTrimCurves.GetConfigItem(SheetingTrimmingPosition.BottomSide);
                    var topSidesTrimConfig = layerTrimCurves.GetConfigItem(SheetingTrimmingPosition.TopSide);
                    var leftSidesTrimConfig = layerTrimCurves.GetConfigItem(SheetingTrimmingPosition.LeftSide);
                    var rightSidesTrimConfig = layerTrimCurves.GetConfigItem(SheetingTrimmingPosition.RightSide);
                    var roundHolesTrimConfig = layerTrimCurves.GetConfigItem(SheetingTrimmingPosition.RoundHole);
                    var sideCutoutsCutLineTrimConfig = layerTrimCurves.GetConfigItem(SheetingTrimmingPosition.SideCutouts);
                    var insideEdgesCutLine = layerTrimCurves.GetConfigItem(SheetingTrimmingPosition.InsideEdges);

                    // Collects inner-loop operation lists keyed by the smallest lx of their
                    // positioned operations; lists that reach the same key are merged in arrival
                    // order, and the groups are written to the layer only after sorting by key.
                    var sortedOperationGroup = new Dictionary<double, List<ComponentOperation>>();

                    // Opening sides are cut with the opening-side config items and written
                    // straight to the layer, so they come before every grouped inner loop.
                    if (layerTrimCurves.Openings.IsNotEmpty())
                    {
                        var leftSidesTrimmingConfig = layerTrimCurves.GetConfigItem(SheetingTrimmingPosition.OpeningsLeftSide);
                        var rightSidesTrimmingConfig = layerTrimCurves.GetConfigItem(SheetingTrimmingPosition.OpeningsRightSide);
                        var bottomSidesTrimmingConfig = layerTrimCurves.GetConfigItem(SheetingTrimmingPosition.OpeningsBottomSide);
                        var topSidesTrimmingConfig = layerTrimCurves.GetConfigItem(SheetingTrimmingPosition.OpeningsTopSide);

                        // For each opening the sides are handled in the fixed order left, right,
                        // bottom, top, and a side is skipped when its config item is off or it has
                        // no curves.
                        foreach (var op in layerTrimCurves.Openings)
                        {
                            if (leftSidesTrimmingConfig.Perform &&  op.LeftSideCurves.IsNotEmpty())
                            {
                                CollectSideTrimmingOperations(frame, leftSidesTrimmingConfig, layerTrimCurves,
                                    op.LeftSideCurves);
                            }

                            if (rightSidesTrimmingConfig.Perform && op.RightSideCurves.IsNotEmpty())
                            {
                                CollectSideTrimmingOperations(frame, rightSidesTrimmingConfig, layerTrimCurves,
                                    op.RightSideCurves);
                            }

                            if (bottomSidesTrimmingConfig.Perform &&  op.BottomCurves.IsNotEmpty())
                            {
                                CollectSideTrimmingOperations(frame, bottomSidesTrimmingConfig, layerTrimCurves,
                                    op.BottomCurves);
                            }

                            if (topSidesTrimmingConfig.Perform &&  op.TopCurves.IsNotEmpty())
                            {
                                CollectSideTrimmingOperations(frame, topSidesTrimmingConfig, layerTrimCurves,
                                    op.TopCurves);
                            }
                        }
                    }

                    // Only loops made entirely of arcs are processed here; empty loops and loops
                    // that contain any other curve type produce no operation.
                    if (layerTrimCurves.RoundLoopsCurves.IsNotEmpty() && roundHolesTrimConfig.Perform)
                    {
                        var operations = new List<ComponentOperation>();
                        foreach (var loop in layerTrimCurves.RoundLoopsCurves)
                        {
                            if (loop.IsEmpty())
                            {
                                continue;
                            }

                            if (loop.All(x => x is Arc))
                            {
                                // A true result (failures count as false) selects a size-dependent
                                // command; any other all-arc loop is cut with the
                                // overlapping-holes command instead.
                                if (IsRoundHole(loop))
                                {
                                    // The diameter is twice the arc radius and is compared without
                                    // unit conversion, so the threshold must be in the same units.
                                    // Example: radius 0.2 gives diameter 0.4; with a threshold of
                                    // 0.3 the large-hole command is used, while a diameter equal
                                    // to the threshold keeps the regular command.
                                    var roundHolesCommand = ((loop[0] as Arc).Radius * 2d)
                                                                .IsMoreAndNotEqual(layerTrimCurves.LayerConfiguration.LargeRoundHolesDiameter) ?
                                        layerTrimCurves.LayerConfiguration.LargeRoundHolesCommandType :
                                        layerTrimCurves.LayerConfiguration.RoundHolesCommandType;

                                    // The round-hole config item supplies depth offset, control
                                    // code, tilt and start command code; only the hole command
                                    // type differs between large and regular holes.
                                    var ops = TrimInnerLoopCurves(
                                        layerTrimCurves.Configuration, frame,
                                         layerTrimCurves,
                                        loop, roundHolesTrimConfig, roundHolesTrimConfig.CommandCode,
                                        roundHolesCommand);
                                    
                                    if (!CollectionUtils.IsNullOrEmptyIList(ops))
                                    {
                                        // The group key is the smallest lx among the positioned
                                        // operations; start references and PSG-type entries
                                        // are excluded because they do not carry a cut position.
                                        var minKeyValue = ops.Where(x =>
                                                                         x.OperationType != ComponentOperationType.PSG &&
                                                                         x.OperationType != ComponentOperationType.PSGRef &&
                                                                         x.OperationType != ComponentOperationType.PAFRef).Min(lx => lx.lx);
                                        // Two loops with the same smallest lx share one group, so
                                        // their operations stay together in arrival order.
                                        // Example: lx values 250 and 140 plus an excluded start
                                        // reference give key 140.
                                        if (sortedOperationGroup.ContainsKey(minKeyValue))
                                        {
                                            sortedOperationGroup[minKeyValue].AddRange(ops);
                                        }
                                        else
                                        {
                                            sortedOperationGroup.Add(minKeyValue, ops);
                                        }
                                    }
                                }
                                else
                                {
                                    // Arcs that do not form a single round hole are still passed
                                    // as one loop, using the overlapping round-holes command type.
                                    var ops = TrimInnerLoopCurves(
                                        layerTrimCurves.Configuration, frame, 
                                        layerTrimCurves,
                                        loop, roundHolesTrimConfig, roundHolesTrimConfig.CommandCode,
                                        layerTrimCurves.LayerConfiguration.OvelerlappingRoundHolesCommandType);
                                    if (!CollectionUtils.IsNullOrEmptyIList(ops))
                                    {
                                        var minKeyValue = ops.Where(x => x.OperationType != ComponentOperationType.PSG &&
                                                                         x.OperationType != ComponentOperationType.PSGRef &&
                                                                         x.OperationType != ComponentOperationType.PAFRef).Min(lx => lx.lx);
                                        
                                        if (sortedOperationGroup.ContainsKey(minKeyValue))
                                        {
                                            sortedOperationGroup[minKeyValue].AddRange(ops);
                                        }
                                        else
                                        {
                                            sortedOperationGroup.Add(minKeyValue, ops);
                                        }
                                    }

                                }
                            }
                        }

                        if (operations.IsNotEmpty())
                        {

                            var minKey = operations.Where(x =>
                                x.OperationType != ComponentOperationType.PSF && x.OperationType != ComponentOperationType.PSG &&
                                x.OperationType != ComponentOperationType.PSGRef &&
                                x.OperationType != ComponentOperationType.PAFRef).Min(lx => lx.lx);
                            if (sortedOperationGroup.ContainsKey(minKey))
                            {
                                sortedOperationGroup[minKey].AddRange(operations);
                            }
                            else
                            {
                                sortedOperationGroup.Add(minKey, operations);
                            }
                        }
                    }

                    // Each side-cutout curve group is handled on its own; its operations either
                    // join the sorted groups or, for per-curve cutting, go straight to the layer.
                    if (layerTrimCurves.SideCutouts.IsNotEmpty() && sideCutoutsCutLineTrimConfig.Perform)
                    {
                        foreach (var curveGroup in layerTrimCurves.SideCutouts)
                        {

                            List<ComponentOperation> operations = new List<ComponentOperation>();
                            // This branch applies only when the layer configuration asks for it
                            // and every curve in the group is an arc; other groups are cut along
                            // their curves.
                            if (layerTrimCurves.LayerConfiguration
                                .TreatRoundEdgeHolesAsInner && curveGroup.All(x => x is Arc))
                            {
                                // Round edge holes configured as inner are emitted as MP
                                // operations, one per distinct arc centre, under the round-hole
                                // command code; the depth's sign follows the same rule as a
                                // round hole's.
                                var distinctByArc = curveGroup.GroupBy(x => (x as Arc).Center, new XYZEqualityComparer())
                                    .ToList();
                                foreach (var curveGr in distinctByArc)
                                {
                                    try
                                    {
                                        var arc = curveGr.First() as Arc;
                                        
                                        // Each hole gets its own start reference carrying the
                                        // round-hole command code, placed before its MP entry.
                                        operations.Add(_operationsAnalyzer.CreateStartOperationRef(roundHolesTrimConfig.CommandCode,2));
                                        // Re-expresses the arc centre relative to the frame's
                                        // left, bottom and back bounding planes before the
                                        // millimetre conversion. An exception for one hole skips
                                        // only that hole.
                                        var centerPoint = ModelParsingUtils.RecalculatePointByPlanes(arc.Center, frame.BP.Left, frame.BP.Bottom, frame.BP.Back, false);
                                        operations.Add(new ComponentOperation()
                                        {
                                            OperationType = ComponentOperationType.MP,
                                            R = MyUnit.ConvertToMillimetersFromApiWithRounding(arc.Radius, _docH.Doc),
                                            lx = MyUnit.ConvertToMillimetersFromApiWithRounding(centerPoint.X, _docH.Doc),
                                            ly = MyUnit.ConvertToMillimetersFromApiWithRounding(centerPoint.Y, _docH.Doc),
                                            lz = MyUnit.ConvertToMillimetersFromApiWithRounding(centerPoint.Z, _docH.Doc),
                                            ControlIndex = roundHolesTrimConfig.ControlCode,
                                            tz = MyUnit.ConvertToMillimetersFromApiWithRounding(
                                                (layerTrimCurves.LayerType == LayerType.BottomLayer ? -1 : 1) * (frame.ExportFlipped ? -1 : 1) *
                                                (layerTrimCurves.Depth + sideCutoutsCutLineTrimConfig.CutLineDepthOffset),  _docH.Doc)
                                        });
                                    }
                                    catch
                                    {
                                        // ignored
                                    }
                                }
                            }
                            else
                            {
                                //trim  by  curves
                                var baseCommandCode = sideCutoutsCutLineTrimConfig.CommandCode;
                                // When every curve is a line shorter than the override size, the
                                // group is treated as a small rectangular hole and the override
                                // command replaces the command code for this group only.
                                if (curveGroup.All(c => c is Line && c.ApproximateLength < layerTrimCurves.LayerConfiguration.RectangularHoleTrimOverrideSize))
                                {
                                    // This writes into the shared config item, so the original
                                    // code is kept in baseCommandCode and restored below before
                                    // the next group.
                                    sideCutoutsCutLineTrimConfig.CommandCode = layerTrimCurves.LayerConfiguration.RectangularHoleTrimOverrideSizeCommand;
                                }
                                // With zero cut-line position offsets the group is cut as one path
                                // under one start reference; otherwise each curve is cut
                                // separately.
                                if (sideCutoutsCutLineTrimConfig.CutLinePositionOffsetsAreZero())
                                {
                                    operations =
                                        TrimInnerLoopCurves(
                                        layerTrimCurves.Configuration, frame,  layerTrimCurves,
                                        curveGroup, sideCutoutsCutLineTrimConfig,
                                        sideCutoutsCutLineTrimConfig.CommandCode,
                                        layerTrimCurves.LayerConfiguration.OvelerlappingRoundHolesCommandType);
                                }
                                else
                                {
                                    // This path appends to the layer's operations directly, so
                                    // `operations` stays empty and nothing is added to the sorted
                                    // groups for this group.
                                    CollectTrimmingOperationsForEachCurve(frame, sideCutoutsCutLineTrimConfig,
                                        layerTrimCurves, curveGroup);
                                }

                                // Restores the command code so the override for a short-line group
                                // does not carry over to later groups or layers.
                                sideCutoutsCutLineTrimConfig.CommandCode = baseCommandCode;
                            }

                            // The key excludes PSG, PSGRef and PAFRef entries, like the round-hole
                            // keys above, so start references do not set the position of a group.
                            if (!CollectionUtils.IsNullOrEmptyIList(operations))
                            {
                                var minKey =
                                    operations.Where(x =>
                                            x.OperationType != ComponentOperationType.PSG &&
                                            x.OperationType != ComponentOperationType.PSGRef &&
                                            x.OperationType != ComponentOperationType.PAFRef)
                                        .Min(lx => lx.lx);
                                if (sortedOperationGroup.ContainsKey(minKey))
                                {
                                    sortedOperationGroup[minKey].AddRange(operations);
                                }
                                else
                                {
                                    sortedOperationGroup.Add(minKey, operations);
                                }
                            }
                        }
                    }

                    // The dictionary is rebuilt from the key-ordered sequence, and the lists are
                    // appended in that order, so inner loops reach the machine from the smallest x
                    // position upward.
                    if (sortedOperationGroup!= null && sortedOperationGroup.Count > 0)
                    {
                         sortedOperationGroup = sortedOperationGroup.OrderBy(x => x.Key).ToDictionary(k => k.Key, v => v.Value);
                        foreach (var opsGr in sortedOperationGroup)
                        {
                            layerTrimCurves.Layer.Operations.AddRange(opsGr.Value);
                        }
                       
                    }

                    // A failure while cutting the bottom or top side is swallowed, so the layer
                    // keeps whatever was already appended and processing goes on with the
                    // remaining sides.
                    try
                    {
                        if (bottomSidesTrimConfig.Perform &&  layerTrimCurves.BottomSideCurves.IsNotEmpty())
                        {
                            CollectSideTrimmingOperations(frame, bottomSidesTrimConfig, layerTrimCurves,
                                layerTrimCurves.BottomSideCurves);
                        }

                        if (topSidesTrimConfig.Perform && layerTrimCurves.TopSideCurves.IsNotEmpty())
                        {
                            CollectSideTrimmingOperations(frame, topSidesTrimConfig, layerTrimCurves,
                                layerTrimCurves.TopSideCurves);
                        }
                    }
                    catch
                    {
                        // ignored
                    }

                    // Left and right sides are first passed through
                    // FilterOutCurvesForNominalSheets, so edges lying on a full-width sheet's side
                    // plane are not cut; failures here are swallowed too.
                    try
                    {
                        if (leftSidesTrimConfig.Perform &&  layerTrimCurves.LeftSidesCurves.IsNotEmpty())
                        {
                            var curvesToTrim = FilterOutCurvesForNominalSheets(layerTrimCurves, layerTrimCurves.LeftSidesCurves);
                            if (curvesToTrim.IsNotEmpty())
                            {
                                CollectSideTrimmingOperations(frame, leftSidesTrimConfig, layerTrimCurves, curvesToTrim);
                            }
                          
                        }

                        if (rightSidesTrimConfig.Perform && layerTrimCurves.RightSidesCurves.IsNotEmpty())
                        {
                            var curvesToTrim = FilterOutCurvesForNominalSheets(layerTrimCurves, layerTrimCurves.RightSidesCurves);
                            if (curvesToTrim.IsNotEmpty())
                            {
                                CollectSideTrimmingOperations(frame, rightSidesTrimConfig, layerTrimCurves, curvesToTrim);
                            }
                        }
                    }
                    catch
                    {
                        // ignored
                    }

                    // Inside edges use the inside-edges depth offset but take the control code,
                    // tilt angle and start command code from the left-side config item.
                    try
                    {
                        if (layerTrimCurves.InsideEdges.IsNotEmpty() && insideEdgesCutLine.Perform)
                        {
                            var depth = layerTrimCurves.Depth + insideEdgesCutLine.CutLineDepthOffset;
                            foreach (var side in layerTrimCurves.InsideEdges)
                            {

                                // Each inside edge becomes its own path with its own start
                                // reference, so connected edges are not merged into one cut.
                                var res = TrimByCurves(
                                    layerTrimCurves.Configuration, frame.BP, layerTrimCurves, new List<Curve>(){side},
                                    leftSidesTrimConfig.ControlCode, depth, leftSidesTrimConfig.TiltAngle);
                                if (!CollectionUtils.IsNullOrEmptyIList(res))
                                {
                                    layerTrimCurves.Layer.Operations.Add(_operationsAnalyzer.CreateStartOperationRef(
                                        leftSidesTrimConfig.CommandCode,2));
                                    layerTrimCurves.Layer.Operations.AddRange(res);
                                }
                            }
                        }
                    }

                    catch
                    {
                        // ignored
                    }
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException("The sheathing layers could not be trimmed.", e);
            }
        }

        /// <summary>
        /// Splits the side curves into connected runs, and writes each run that yields operations
        /// to the layer as a start reference followed by the run's path. Depth is the layer depth
        /// plus the item's cut-line depth offset.
        /// </summary>
        private void CollectSideTrimmingOperations(IParsedHost frame,
            SheetingTrimmingConfigItem trimmingConfigItem, SheetLayerTrimmingCurves sheathingTrimLayer,
            List<Curve> sideCurves)
        {
            // Runs follow the order of sideCurves, so a side given out of order is cut as several
            // shorter paths.
            var gr = GroupCurvesByConnected(sideCurves);
            foreach (var list in gr)
            {
                var res = TrimByCurves(
                    sheathingTrimLayer.Configuration, frame.BP, sheathingTrimLayer, list,
                    trimmingConfigItem.ControlCode, (sheathingTrimLayer.Depth + trimmingConfigItem.CutLineDepthOffset),
                    trimmingConfigItem.TiltAngle);
                
                // A run for which TrimByCurves returns nothing gets no start reference either.
                if (!CollectionUtils.IsNullOrEmptyIList(res))
                {
                    sheathingTrimLayer.Layer.Operations.Add(_operationsAnalyzer.CreateStartOperationRef(
                        trimmingConfigItem.CommandCode,2));
                    sheathingTrimLayer.Layer.Operations.AddRange(res);
                }
            }
        }
        
        /// <summary>
        /// Like CollectSideTrimmingOperations but without grouping: every curve becomes a separate
        /// path with its own start reference.
        /// </summary>
        private void CollectTrimmingOperationsForEachCurve(IParsedHost frame,
            SheetingTrimmingConfigItem trimmingConfigItem, SheetLayerTrimmingCurves sheathingTrimLayer,
            List<Curve> sideCurves)
        {
            foreach (var side in sideCurves)
            {
                var res = TrimByCurves(
                    sheathingTrimLayer.Configuration, frame.BP, sheathingTrimLayer, new List<Curve>(){side},
                    trimmingConfigItem.ControlCode, (sheathingTrimLayer.Depth + trimmingConfigItem.CutLineDepthOffset),
                    trimmingConfigItem.TiltAngle);
                if (!CollectionUtils.IsNullOrEmptyIList(res))
                {
                    sheathingTrimLayer.Layer.Operations.Add(_operationsAnalyzer.CreateStartOperationRef(
                        trimmingConfigItem.CommandCode,2));
                    sheathingTrimLayer.Layer.Operations.AddRange(res);
                }
            }
           
        }

        /// <summary>
        /// Keeps the curves that do not lie on a side plane of any sheet at least as long
        /// (L_by_Solids_PV) as the nominal sheathing width. If there are no such sheets, every
        /// curve is kept, and if anything throws the input list is returned unchanged.
        /// </summary>
        private List<Curve> FilterOutCurvesForNominalSheets(SheetLayerTrimmingCurves sheathingTrimLayer, List<Curve> curvesToTrim)
        {
            try
            {
                var retList = new List<Curve>();
                foreach (var curve in curvesToTrim)
                {
                    // The sheet list is rebuilt for each curve; the filter does not depend on the
                    // curve, so each pass finds the same sheets.
                    List<IParsedSheat> sheats = sheathingTrimLayer.GetAllSheets().FindAll(x => x.L_by_Solids_PV.IsMoreOrEqual(sheathingTrimLayer.LayerConfiguration.NominalSheathingWidth));
                    if (CollectionUtils.IsNullOrEmptyIList(sheats))
                    {
                        retList.Add(curve);
                        continue;
                    }
                    // A curve is dropped as soon as any qualifying sheet's bounding planes place
                    // it on one of their sides.
                    if (!sheats.Any(s => s.BP.LiesOnAnySidePlane(curve)))
                    {
                        retList.Add(curve);
                    }
                }
                return retList;
            }
            catch (Exception)
            {
            }

            // Reached only after an exception, so the caller then trims all the original curves.
            return curvesToTrim;
        }

        /// <summary>
        /// Wraps the list extension so that any failure counts as not a round hole.
        /// </summary>
        public static bool IsRoundHole(List<Curve> drillLoop)
        {
            try
            {
                return drillLoop.IsRoundHole();
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Walks the curves in order and starts a new run whenever a curve has no connection point
        /// with the last curve of the current run. Example: A joins B, C does not join B, D joins C
        /// gives [[A, B], [C, D]].
        /// </summary>
        public List<List<Curve>> GroupCurvesByConnected(List<Curve> curves)
        {
            try
            {
                // Zero or one curve skips the loop and returns the input as a single group, which
                // is an empty group for an empty list.
                if (curves.Count > 1)
                {
                    var retL = new List<List<Curve>>();
                    var cur = new List<Curve>() { curves[0] };
                    for (int i = 1; i < curves.Count; i++)
                    {
                        // Only the last curve of the current run is checked, so a curve touching
                        // an earlier member of the run still starts a new run.
                        if (cur.Last().GetConnectionPoint(curves[i]) != null)
                        {
                            cur.Add(curves[i]);
                        }
                        else
                        {
                            retL.Add(cur);

                            cur = new List<Curve>() { curves[i] };
                        }
                    }
                    retL.Add(cur);
                    return retL;
                }
            }
            catch (Exception)
            {
                
            }

            // Also reached after an exception, which discards any partial grouping and returns all
            // curves as one run.
            return new List<List<Curve>>() { curves };
        }
        
        /// <summary>
        /// Returns the operations for one inner loop without writing them to the layer. All-arc
        /// loops with a PSF or PSO command become one hole operation per distinct centre; every
        /// other loop is cut as a single TrimByCurves path under one start reference with
        /// commandCode.
        /// </summary>
        private  List<ComponentOperation> TrimInnerLoopCurves(
            FrameAnalyzerConfiguration frameAnalyzerConfig,
            IParsedHost frame, SheetLayerTrimmingCurves sheathingTrimLayer, List<Curve> curves,
            SheetingTrimmingConfigItem trimmingConfigItem, TrimmingOperationType commandCode,
            RoundOvelappingHolesOperationType roundHolesCommand)
        {
            var operations = new List<ComponentOperation>();
            // Any non-arc curve, or an all-arc loop with another command type, falls through to
            // path cutting below.
            if (curves.All(c => c is Arc))
            {
                if (roundHolesCommand == RoundOvelappingHolesOperationType.PSF ||
                    roundHolesCommand == RoundOvelappingHolesOperationType.PSO )
                {
                    // Arcs sharing a centre, such as the two halves of one circle, are reduced to
                    // one hole by the point comparer.
                    var distinctByArc = curves.GroupBy(x => (x as Arc).Center, new XYZEqualityComparer()).ToList();
                    foreach (var curveGr in distinctByArc)
                    {
                        try
                        {
                            var arc = curveGr.First() as Arc;
                            // Only PSF holes get a start reference before each hole; PSO holes are
                            // emitted as PRDP entries with none.
                            if (roundHolesCommand == RoundOvelappingHolesOperationType.PSF)
                            {
                                operations.Add(_operationsAnalyzer.CreateStartOperationRef(commandCode,2));
                            }
                            var operation = new ComponentOperation();
                            // PSF maps to PSF and PSO maps to PRDP, the only two commands that
                            // reach this point.
                            operation.OperationType = roundHolesCommand ==  RoundOvelappingHolesOperationType.PSF ? ComponentOperationType.PSF : ComponentOperationType.PRDP;
                            operation.R = MyUnit.ConvertToMillimetersFromApiWithRounding(arc.Radius, _docH.Doc  );
                            // The diameter is derived from the already rounded radius, so it is
                            // always exactly twice R.
                            operation.D = operation.R * 2;
                            // The centre is re-expressed relative to the frame's left, bottom and
                            // back bounding planes before conversion.
                            var centerPoint = ModelParsingUtils.RecalculatePointByPlanes(arc.Center, frame.BP.Left, frame.BP.Bottom, frame.BP.Back, false);
                            operation.lx = MyUnit.ConvertToMillimetersFromApiWithRounding(centerPoint.X, _docH.Doc  );
                            operation.ly = MyUnit.ConvertToMillimetersFromApiWithRounding(centerPoint.Y, _docH.Doc  );
                            operation.lz = MyUnit.ConvertToMillimetersFromApiWithRounding(centerPoint.Z, _docH.Doc  );
                            
                            // The depth sign is negative for the bottom layer and inverted again
                            // when the frame is exported flipped. Example: a bottom layer on a
                            // flipped frame gives -1 × -1 = +1.
                            int negative = sheathingTrimLayer.LayerType == LayerType.BottomLayer ? -1 : 1;
                            if (frame.ExportFlipped)
                            {
                                negative *= (-1);
                            }
                            operation.ControlIndex = trimmingConfigItem.ControlCode;
                            var depth = sheathingTrimLayer.Depth + trimmingConfigItem.CutLineDepthOffset;
                            operation.tz = MyUnit.ConvertToMillimetersFromApiWithRounding(negative * depth, _docH.Doc  );
                            operations.Add(operation);
                        }
                        catch
                        {
                            // ignored
                        }
                    }

                    return operations;
                }
            }

            // Path cuts use the same depth rule as holes: layer depth plus the item's cut-line
            // depth offset.
            var offsetDepth = sheathingTrimLayer.Depth + trimmingConfigItem.CutLineDepthOffset;
            var ops = TrimByCurves(
                frameAnalyzerConfig, frame.BP, sheathingTrimLayer, curves,
                trimmingConfigItem.ControlCode,
                offsetDepth, trimmingConfigItem.TiltAngle);
            if (!CollectionUtils.IsNullOrEmptyIList(ops))
            {
                // The start reference is added only when the path produced operations, so an empty
                // result stays empty.
                operations.Add(_operationsAnalyzer.CreateStartOperationRef(commandCode,2));
                operations.AddRange(ops);
            }

            return operations;
        }
        /// <summary>
        /// Converts an ordered run of curves into one tool path: a point operation for each new end
        /// point and two arc operations for each arc, returning to the first point when the run is
        /// closed. An exception stops the walk and returns the operations built so far.
        /// </summary>
        private  List<ComponentOperation> TrimByCurves(
            FrameAnalyzerConfiguration frameAnalyzerConfig,
            BoundingPlanes bp, SheetLayerTrimmingCurves sheathingTrimLayer, List<Curve> curves, int controlCode,
            double depth, double tiltAngle)
        {
            var operations = new List<ComponentOperation>();
            try
            {
                // Signs are based on the export configuration's ExportFlipped flag. Top unflipped
                // gives x -1, z +1; top flipped gives x +1, z -1; bottom unflipped gives x -1, z
                // -1; bottom flipped gives x -1, z +1.
                int xMultiplier = frameAnalyzerConfig.ExportConfig.FrameElementsConfig.ExportFlipped && sheathingTrimLayer.LayerType != LayerType.BottomLayer ? 1 : -1;
                int zMultiplier = sheathingTrimLayer.LayerType == LayerType.BottomLayer ? -1 : 1;
                if (frameAnalyzerConfig.ExportConfig.FrameElementsConfig.ExportFlipped)
                {
                    zMultiplier *= (-1);
                }
                // Decided once up front for the whole list, using the same tolerance as the point
                // comparisons below.
                bool loopIsClosed = CurveUtils.CheckIfLoopIsClosed(curves, null, _tolerance);
                
                var insertedPoints = new List<XYZ>();
                // The tilt angle is converted once and passed unchanged to every operation of the
                // path.
                double angle = MyUnit.ConvertToDecimalDegreesFromApiWithRounding(tiltAngle, _docH.Doc);
                
                foreach (var curve in curves)
                {

                    // A start point already on the path is skipped, so connected curves do not
                    // emit the shared corner twice.
                    if (!insertedPoints.Any(x => PointUtils.IsTwoPointsEqualByDoubleComparison(x, CurveUtils.GetEndPoint(curve, 0), _tolerance)))
                    {
                        operations.Add(_operationsAnalyzer.CalculatePPOperationForPoint(_docH.Doc, bp,
                            CurveUtils.GetEndPoint(curve, 0), sheathingTrimLayer.LayerPlane,
                            xMultiplier * depth, zMultiplier * depth, controlCode, angle));
                        insertedPoints.Add(CurveUtils.GetEndPoint(curve, 0));
                    }


                    // An arc is split at its middle point and emitted as two arc operations, one
                    // to the middle point and one to the arc's far end; if the split gives too few
                    // pieces, the whole arc is used for the missing half.
                    if (curve is Arc arc)
                    {
                        var middlePoint = curve.MiddlePoint();
                        var splitCurves = curve.SplitCurve(middlePoint);
                        if (!CollectionUtils.IsNullOrEmptyIList(splitCurves) && splitCurves.Count > 0)
                        {
                            arc = splitCurves[0] as Arc;
                        }
                        operations.Add(_operationsAnalyzer.CreateArcOperation(_docH.Doc,bp,
                            arc,middlePoint, xMultiplier * depth, zMultiplier * depth, controlCode,angle));

                        if (!CollectionUtils.IsNullOrEmptyIList(splitCurves) && splitCurves.Count > 1)
                        {
                            arc = splitCurves[1] as Arc;
                        }
                        // The far end is taken as the first of the curve's points that differs
                        // from the most recently recorded path point, and it is recorded so the
                        // next curve does not repeat it.
                        var opPoint = curve.GetCurvePoints(false).Find(x => !PointUtils.IsTwoPointsEqualByDoubleComparison(x,insertedPoints.Last(),_tolerance));
                        operations.Add(_operationsAnalyzer.CreateArcOperation(_docH.Doc,bp,
                            arc,opPoint, xMultiplier * depth, zMultiplier * depth, controlCode,angle));
                        insertedPoints.Add(opPoint);
                    }
                    else
                    {
                        // Lines and other non-arc curves add only their end point, and only if it
                        // is not already on the path.
                        if (!insertedPoints.Any(x => PointUtils.IsTwoPointsEqualByDoubleComparison(x, CurveUtils.GetEndPoint(curve, 1), _tolerance)))
                        {
                            operations.Add(_operationsAnalyzer.CalculatePPOperationForPoint(_docH.Doc, bp,
                                CurveUtils.GetEndPoint(curve, 1), sheathingTrimLayer.LayerPlane,
                                xMultiplier * depth, zMultiplier * depth, controlCode, angle));
                            insertedPoints.Add(CurveUtils.GetEndPoint(curve, 1));
                        }
                    }
                }

                // A closed loop ends with a repeat of the first recorded point. Example: a
                // rectangle of four lines gives p0, p1, p2, p3, and the closing step adds p0 for
                // five point operations.
                if (loopIsClosed)
                {
                    operations.Add(_operationsAnalyzer.CalculatePPOperationForPoint(_docH.Doc, bp,
                        insertedPoints[0], sheathingTrimLayer.LayerPlane,
                        xMultiplier * depth, zMultiplier * depth, controlCode, angle));
                }
            }

            catch
            {
                // ignored
            }
            

            // May be empty or partial when an exception was swallowed; callers add a start
            // reference only for a non-empty result.
            return operations;
        }
    }
}
