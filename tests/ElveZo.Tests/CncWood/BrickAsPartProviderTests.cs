using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ElveZo.CncWood.Service.CncDataFormat;
using ElveZo.CncWood.Service.CncDataFormat.Implementations.Btlx;
using ElveZo.CncWood.Service.CncUtils.DisplayUtilities.Btlx;
using ElveZo.CncWood.Service.Frame.LayeredFrame.Parsed;
using ElveZo.ElementExtentions;
using ElveZo.GeometryAnalyzer.GeometryParsers.BeamParsers;
using ElveZo.GeometryAnalyzer.GeometryParsers.BrickParsers;
using ElveZo.GeometryAnalyzer.ValueObjects;
using Xunit;

namespace ElveZo.Tests.CncWood
{
    public class BrickAsPartProviderTests
    {
        [Fact]
        public void GivesTheBrickBeamPartInMillimetresLinkedToBrickFrameAndLayer()
        {
            var docH = new DocumentContainer(new UIDocument(new Document()));
            var provider = new BrickAsPartProvider(docH, new BtlxCutsManager(), new PartProviderHelper(docH));
            var frame = new LayeredHostM(new BoundingPlanes(Transform.Identity, new XYZ(10, 8, 1)));
            var layer = new HostLayer();
            var brick = new ParsedBrick { ParsedBeam = new ParsedBeam { L_by_Solids_PV = 1, Width = 0.25, Height = 0.5 } };

            var part = provider.Provide(new BrickAsPartProviderArgs(frame, layer, brick));

            Assert.Equal(new[] { 304.8, 76.2, 152.4 }, new[] { part.Length, part.Width, part.Height });
            Assert.Same(brick, part.ParsedBrick);
            Assert.Same(frame, part.ParsedHost);
            Assert.Same(layer, part.ParsedLayer);

            // A brick whose part can't be built is reported, not left out of the export.
            Assert.Throws<InvalidOperationException>(() => provider.Provide(new BrickAsPartProviderArgs(frame, layer, new ParsedBrick())));
        }
    }
}
