using Autodesk.Revit.DB;
using ElveZo.ElementExtentions.StorageClasses;
using Xunit;

namespace ElveZo.Tests.StorageClasses
{
    public class InsertedElementDataTests
    {
        [Fact]
        public void DeleteRemovesOnlyTheFirstPairOfThatInsertedElement()
        {
            var host = new Element();
            var inserted = new Element();
            var twin = new Element { UniqueId = inserted.UniqueId };
            var other = new Element();
            var data = new InsertedElementData();
            var first = data.AddItem(host, inserted);
            data.AddItem(host, other);
            data.AddItem(host, twin);
            Assert.Same(host, first.RelatedElement);
            Assert.Same(inserted, first.InsertedElement);

            data.Delete(new Element());
            Assert.Equal(3, data.Items.Count);

            data.Delete(twin);
            Assert.Equal(new[] { other, twin }, data.Items.ConvertAll(i => i.InsertedElement));
        }
    }
}
