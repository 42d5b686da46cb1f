using System;
using System.Collections.Generic;
using System.IO;
using ElveZo.CommonControls.HelperClasses;
using Xunit;

namespace ElveZo.Tests.CommonControls
{
    public class JsonDeserializerTests
    {
        public class Item
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void DeserializesTextFilesAndUrlsAndGivesDefaultForBadJson()
        {
            var json = JsonDeserializer<Item>.Serialize(new Item { Name = "a", Count = 2 });
            Assert.Equal(2, JsonDeserializer<Item>.DeserializeJson(json).Count);
            Assert.Null(JsonDeserializer<Item>.DeserializeJson("{bad"));

            var path = Path.GetTempFileName();
            var listPath = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, json);
                File.WriteAllText(listPath, "[" + json + "," + json + "]");
                Assert.Equal("a", JsonDeserializer<Item>.DeserializeJsonFromPath(path).Name);
                Assert.Equal("a", JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Name);
                List<Item> items = JsonDeserializer<Item>.DeserializeJsonFromPathList(listPath);
                Assert.Equal(2, items.Count);
            }
            finally
            {
                File.Delete(path);
                File.Delete(listPath);
            }
        }
    }
}
