using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ElveZo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ElveZo.Revit.InsertExtensions.Common.EqualityComparers;
using ElveZo.Revit.InsertExtensions.Model;
using ElveZo.Revit.InsertExtensions.Model.Base;
using ElveZo.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace ElveZo.Tests.InsertExtensions
{
    public class IntersectionsFinderTests
    {
        private class CountingSearcher : IElementSearcher
        {
            public int Calls;
            public IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost host)
            {
                Calls++;
                return new DocumentElementSearcher().GetElementsAround(host);
            }
        }

        private static Element Add(Document doc, double x0, double y0, double x1, double y1) =>
            doc.AddElement(new Element { Location = new LocationCurve(Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0))) });

        [Fact]
        public void FindsCrossingElementsAndCachedFinderSearchesOnce()
        {
            var doc = new Document();
            var host = new ElementHost(Add(doc, 0, 0, 10, 0));
            var a = Add(doc, 2, -1, 2, 1);
            var b = Add(doc, 5, -1, 7, 1);
            Add(doc, 0, 2, 10, 3);
            var rule = new SDRule { IntersectionTolerance = 1e-6 };
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            var none = new List<Plane>();

            var found = new IntersectionsFinder(host, rule, new DocumentElementSearcher())
                .FindIntersectingElements(line, none, new List<XYZ>()).ToList();
            Assert.Equal(new[] { a, b }, found.Select(f => f.Item1));
            Assert.True(found[0].Item4.IsAlmostEqualTo(new XYZ(2, 0, 0)) && found[1].Item4.IsAlmostEqualTo(new XYZ(6, 0, 0)));
            // Only lines along a search direction, and only meeting points on the inner side of the planes.
            var bounded = new IntersectionsFinder(host, rule, new DocumentElementSearcher()).FindIntersectingElements(line,
                new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisX, new XYZ(4, 0, 0)) }, new List<XYZ> { -XYZ.BasisY });
            Assert.Equal(new[] { a }, bounded.Select(f => f.Item1));

            var searcher = new CountingSearcher();
            var cached = new CachedIntersectionFinder(host, rule, searcher);
            Assert.Equal(2, cached.FindIntersectingElements(line, none, new List<XYZ>()).Count());
            Assert.Equal(2, cached.FindIntersectingElements(Line.CreateBound(new XYZ(0, 9, 0), new XYZ(1, 9, 0)), none, new List<XYZ>()).Count());
            Assert.Equal(3, cached.FindElementsAround().Count());
            Assert.Equal(1, searcher.Calls);

            var empty = new CachedIntersectionFinder(host, rule, new DocumentElementSearcher());
            Assert.Empty(empty.FindIntersectingElements(Line.CreateBound(new XYZ(0, 9, 0), new XYZ(1, 9, 0)), none, new List<XYZ>()));
            Assert.Empty(empty.FindIntersectingElements(line, none, new List<XYZ>()));
        }

        [Fact]
        public void DefaultComparerUsesValuesOwnEqualsAndHash()
        {
            var comparer = new DefaultEqualityComparer<ElementId>();
            Assert.True(comparer.Equals(new ElementId(3), new ElementId(3)));
            Assert.False(comparer.Equals(new ElementId(3), new ElementId(4)));
            Assert.Equal(new ElementId(3).GetHashCode(), comparer.GetHashCode(new ElementId(3)));
        }
    }
}
