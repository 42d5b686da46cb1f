using Autodesk.Revit.DB;
using ElveZo.BimCore.Services.ElementProviders;
using Xunit;

namespace ElveZo.Tests.ElementProviders
{
    public class ElementsProviderOfTypeTests
    {
        [Fact]
        public void ProvidesOnlyElementsOfTheType()
        {
            var doc = new Document();
            var a = doc.AddElement(new FamilyInstance());
            doc.AddElement(new Element());
            var b = doc.AddElement(new FamilyInstance());
            var provider = new ElementsProviderOfType(typeof(FamilyInstance));

            Assert.Equal(new Element[] { a, b }, provider.Provide(doc));
            Assert.Empty(provider.Provide(new Document()));
        }
    }
}
