using Autodesk.Revit.DB;
using ElveZo.Revit.SortAndCope.Classes;
using ElveZo.Revit.SortAndCope.Utilities;
using Xunit;

namespace ElveZo.Tests.SortAndCope
{
    public class SortCopeUtilitiesTests
    {
        private const BuiltInParameter Start = (BuiltInParameter)(-1152359);
        private const BuiltInParameter End = (BuiltInParameter)(-1152360);

        [Fact]
        public void ExtensionsStoreNegatedValueAndKeepPin()
        {
            var fi = new FamilyInstance { Pinned = true };
            fi.AddParameter(new Parameter("Start Extension", StorageType.Double, false, Start));
            fi.AddParameter(new Parameter("End Extension", StorageType.Double, false, End));
            string name = null;
            double value = 0;

            SortCopeUtilities.SetStartExtension(fi, 0.5);
            SortCopeUtilities.SetEndExtension(fi, 2);

            SortCopeUtilities.GetStartExtension(fi, ref name, ref value);
            Assert.Equal(("Start Extension", -0.5), (name, value));
            SortCopeUtilities.GetEndExtension(fi, ref name, ref value);
            Assert.Equal(("End Extension", -2.0), (name, value));
            Assert.True(fi.Pinned);
        }

        [Fact]
        public void ReadOnlyOrMissingExtensionLeavesInstanceAndRefsUnchanged()
        {
            var fi = new FamilyInstance { Pinned = true };
            var start = fi.AddParameter(new Parameter("Start Extension", StorageType.Double, true, Start));
            start.Set(1);
            string name = "preset";
            double value = 7;

            SortCopeUtilities.SetStartExtension(fi, 3);
            SortCopeUtilities.SetEndExtension(fi, 3);
            SortCopeUtilities.GetEndExtension(fi, ref name, ref value);

            Assert.Equal(1, start.AsDouble());
            Assert.Equal(("preset", 7.0), (name, value));
            Assert.True(fi.Pinned);
        }

        [Fact]
        public void SetValueWritesNegatedHeight()
        {
            var e = new Element();
            var p = e.AddParameter(new Parameter("Height", StorageType.Double));

            SortCopeUtilities.SetValue(new ParameterInfo { Element = e, ParameterName = "Height" }, 2);

            Assert.Equal(-2, p.AsDouble());
        }
    }
}
