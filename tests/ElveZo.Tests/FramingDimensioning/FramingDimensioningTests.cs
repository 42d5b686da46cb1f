using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using ElveZo.ElementExtentions;
using ElveZo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using ElveZo.Revit.FramingDimensioning.BusinessLogic.Measure;
using ElveZo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using ElveZo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using ElveZo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ElveZo.Revit.FramingDimensioning.Common.Factories;
using ElveZo.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace ElveZo.Tests.FramingDimensioning
{
    public class FramingDimensioningTests
    {
        private static Line L(double x0, double y0, double x1, double y1) => Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

        [Fact]
        public void ParallelLinesAreEqualAndGroupTogether()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            Assert.True(comparer.Equals(L(0, 0, 1, 1), L(5, 3, 2, 0)));
            Assert.Equal(comparer.GetHashCode(L(0, 0, 1, 1)), comparer.GetHashCode(L(5, 3, 2, 0)));
            Assert.False(comparer.Equals(L(0, 0, 1, 1), L(0, 0, 1, -1)));
            var groups = new[] { L(0, 0, 1, 0), L(0, 0, 1, 1), L(3, 2, 0, 2), L(4, 4, 3, 3) }.GroupBy(l => l, comparer);
            Assert.Equal(new[] { 2, 2 }, groups.Select(g => g.Count()));
        }

        [Fact]
        public void MeasuresElementLengthInGivenOrActiveView()
        {
            var doc = new Document();
            var uiDoc = new UIDocument(doc) { ActiveView = doc.AddElement(new View()) };
            var view = doc.AddElement(new View());
            var rule = new ElementMeasureRule { DimensionType = doc.AddElement(new DimensionType()) };
            var element = doc.AddElement(new Element { Location = new LocationCurve(L(1, 1, 4, 5)) });
            var repository = new DimensionTypesRepository(doc);

            var dimension = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, view).Measure(element).Single();
            Assert.Same(view, dimension.View);
            Assert.Same(rule.DimensionType, dimension.DimensionType);
            Assert.Equal(5, dimension.Value.Value, 9);
            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, null);
            Assert.Same(uiDoc.ActiveView, measurer.Measure(element).Single().View);
            Assert.Null(measurer.Measure(null));
        }

        [Fact]
        public void MoveToShiftsLineParallelAndOnlySlopedIsSloped()
        {
            var measurement = new MeasurementBase { MeasureLine = L(0, 0, 2, 0) };
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MoveTo(new XYZ(7, 3, 0));
            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 3, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(2, 3, 0)));
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaFactoryBuildsPublicSchemaWithMapField()
        {
            var guid = Guid.NewGuid();
            foreach (var (schema, valueType) in new[] { (new SchemaFactory("name").Create(guid), typeof(string)), (new SchemaFactory("name").Create<int>(guid), typeof(int)) })
            {
                Assert.Equal(guid, schema.GUID);
                Assert.Equal("name", schema.SchemaName);
                Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
                Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
                var field = schema.ListFields().Single();
                Assert.Equal(("name", typeof(Guid), valueType), (field.FieldName, field.KeyType, field.ValueType));
            }
        }
    }
}
