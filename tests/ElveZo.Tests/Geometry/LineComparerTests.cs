using System.Collections.Generic;
using Autodesk.Revit.DB;
using ElveZo.Geometry;
using Xunit;

namespace ElveZo.Tests.Geometry
{
    public class LineComparerTests
    {
        private static Line L(double x0, double x1) => Line.CreateBound(new XYZ(x0, 0, 0), new XYZ(x1, 1, 0));

        [Fact]
        public void SameEndPointsAreEqualReverseIsNotAndSetDropsDuplicates()
        {
            var comparer = new LineComparer();
            Assert.True(comparer.Equals(L(0, 1), L(0, 1)));
            Assert.Equal(comparer.GetHashCode(L(0, 1)), comparer.GetHashCode(L(0, 1)));
            Assert.False(comparer.Equals(L(0, 1), (Line)L(0, 1).CreateReversed()));
            Assert.True(comparer.Equals(null, null));
            Assert.False(comparer.Equals(L(0, 1), null));

            var set = new HashSet<Line>(new[] { L(0, 1), L(0, 1), L(2, 3) }, comparer);
            Assert.Equal(2, set.Count);
        }
    }
}
