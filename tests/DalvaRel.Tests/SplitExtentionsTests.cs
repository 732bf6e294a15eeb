using DalvaRel.SplitExtentions.HelperClasses;
using Xunit;

namespace DalvaRel.Tests;

public class SplitExtentionsTests
{
    [Fact]
    public void DescriptionWrapsTheTextInPrefixAndPostfix()
    {
        Assert.Equal("Length", new LocalizedAttributeSplitExtensions("labelLength", "Length").Description);
        Assert.Equal("[Length mm]", new LocalizedAttributeSplitExtensions("labelLength", "Length", "[", " mm]").Description);
    }
}
