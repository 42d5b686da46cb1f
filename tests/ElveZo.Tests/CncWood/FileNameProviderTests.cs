using Autodesk.Revit.DB;
using ElveZo.CncWood.Service.CncDataFormat;
using ElveZo.CncWood.Service.IDFileNameProviders;
using Xunit;

namespace ElveZo.Tests.CncWood
{
    public class FileNameProviderTests
    {
        [Fact]
        public void BtlAndCdtNamesAreTheElementIdWithTheirExtension()
        {
            var element = new Document().AddElement(new Element());
            var byId = new ElementIdNameProvider();
            Assert.Equal("1000.btl", FileNameProviderBtl.Create(byId).GetFileName(element));
            Assert.Equal("1000.CDT", FileNameProviderCdt4.Create(byId).GetFileName(element));
        }
    }
}
