using Dorbeza.Interop;

namespace Dorbeza.Tests.Interop;

public class ZalraVexAnalyticsTests
{
    [Fact]
    public void FeatureWithoutConfigurationTakesTheCallersDefault() =>
        Assert.Equal("strawberryshake", ZalraVexAnalytics.Instance.GetFeatureConfiguration("graphql-backend", "strawberryshake"));
}
