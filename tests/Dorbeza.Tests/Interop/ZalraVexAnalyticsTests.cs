using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Services;
using Dorbeza.Tests.Services;

namespace Dorbeza.Tests.Interop;

public class ZalraVexAnalyticsTests
{
    [Fact]
    public async Task EventsCarryTheIdentityAndSessionSavedForTheNextStart()
    {
        await using var app = await StoreServices.StartAsync();

        app.Get<AnalyticsManager>().TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.AppOpen) { Value = "identity" });
        await StoreServices.UntilAsync(() => app.Server.Store.AnalyticsEvents.Any(e => (string?)e["value"] == "identity"));

        // The next start of the program reads the unified id and the sessions so far from this file.
        var saved = File.ReadAllLines(Path.Join(Constants.AppDataPath, "analytics_session"));
        var sent = app.Server.Store.AnalyticsEvents.First(e => (string?)e["value"] == "identity");
        Assert.Equal([(string?)sent["unified_id"], ((int?)sent["session_number"]).ToString()], saved);
    }
}
