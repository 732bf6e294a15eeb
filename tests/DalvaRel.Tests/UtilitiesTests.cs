using DalvaRel.Utilities.AppDomainUtils;
using Xunit;

namespace DalvaRel.Tests;

public class UtilitiesTests
{
    [Fact]
    public void HelpUrlIsTheShippedBaseAddressFollowedByTheTopic()
    {
        Assert.Equal("https://help.example.com/dalvarel/", ConfigAppDomain.GetHelpUrl(""));
        Assert.Equal("https://help.example.com/dalvarel/beam%20link", ConfigAppDomain.GetHelpUrl("beam link"));
    }
}
