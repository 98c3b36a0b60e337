using System.Reflection;
using Dorbeza.Services;

namespace Dorbeza.Tests.Services;

public class LocalSettingsTests
{
    [Fact]
    public void AValueSetIsReadBackFromTheFile()
    {
        var key = "TEST_" + Guid.NewGuid().ToString("N");
        LocalSettings.SetValue(true, key);

        // Drop the in-memory copy so the next read loads the file.
        typeof(LocalSettings).GetField("_cache", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, null);

        Assert.True(LocalSettings.GetValue(false, key));
        Assert.False(LocalSettings.GetValue(false, key + "_unset"));
    }
}
