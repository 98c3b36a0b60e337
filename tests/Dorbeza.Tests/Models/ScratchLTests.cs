namespace Dorbeza.Tests.Models;
public class ScratchLTests
{
    [Fact]
    public void LWorks()
    {
        Assert.Equal("abc", "abc".Localized());
        Assert.Equal(Dorbeza.CosmosV2.CountryCode.Us, L.SystemCountry);
    }
}
