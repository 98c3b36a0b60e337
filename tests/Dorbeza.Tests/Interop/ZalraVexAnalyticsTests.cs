using Dorbeza.Interop;

namespace Dorbeza.Tests.Interop;

public class ZalraVexAnalyticsTests
{
    [Fact]
    public void TheIdentityIsSavedWhenTheSessionIsCountedAndReadBackAtTheNextStart()
    {
        var current = ZalraVexAnalytics.Instance;

        // The next start of the program: its analytics are made anew and read what this one saved.
        var next = (ZalraVexAnalytics)Activator.CreateInstance(typeof(ZalraVexAnalytics), nonPublic: true)!;

        Assert.Equal(current.GetUnifiedId(), next.GetUnifiedId());
        Assert.Equal(current.GetSessionCount() + 1, next.GetSessionCount());
    }
}
