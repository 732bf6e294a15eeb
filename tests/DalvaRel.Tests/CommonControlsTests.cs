using System;
using System.IO;
using System.Linq;
using DalvaRel.CommonControls.HelperClasses;
using Xunit;

namespace DalvaRel.Tests;

public class CommonControlsTests
{
    public class Item
    {
        public string Name { get; set; }
        public Item Next { get; set; }
    }

    [Fact]
    public void DeserializesFromPathPathListStringAndFileUrl()
    {
        var path = Path.GetTempFileName();
        try
        {
            File.WriteAllText(path, "{\"Name\":\"a\"}");
            Assert.Equal("a", JsonDeserializer<Item>.DeserializeJsonFromPath(path).Name);
            Assert.Equal("a", JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Name);

            File.WriteAllText(path, "[{\"Name\":\"a\"},{\"Name\":\"b\"}]");
            Assert.Equal(new[] { "a", "b" }, JsonDeserializer<Item>.DeserializeJsonFromPathList(path).Select(i => i.Name));
        }
        finally
        {
            File.Delete(path);
        }

        Assert.Equal("c", JsonDeserializer<Item>.DeserializeJson(JsonDeserializer<Item>.Serialize(new Item { Name = "c" })).Name);
    }

    [Fact]
    public void BadJsonGivesDefaultExceptFromPath()
    {
        var path = Path.GetTempFileName();
        try
        {
            File.WriteAllText(path, "{not json");
            Assert.Null(JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri));
            Assert.ThrowsAny<Exception>(() => JsonDeserializer<Item>.DeserializeJsonFromPath(path));
        }
        finally
        {
            File.Delete(path);
        }

        Assert.Null(JsonDeserializer<Item>.DeserializeJson("{not json"));
        Assert.Equal(0, JsonDeserializer<int>.DeserializeJson("oops"));

        var loop = new Item();
        loop.Next = loop;
        Assert.Null(JsonDeserializer<Item>.Serialize(loop));
    }
}
