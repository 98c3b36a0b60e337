using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Services;

namespace Dorbeza.Tests.Services;

[Collection("ServiceCore")]
public class AnalyticsManagerTests
{
    [Fact]
    public async Task EventsReachTheStoreInBatchesOfTen()
    {
        await using var services = await StoreServices.StartAsync();
        var batches = new ConcurrentQueue<int>();
        var track = services.Server.Store.Operations["AnalyticsTrackEvent"];
        services.Server.Store.Operations["AnalyticsTrackEvent"] = request =>
        {
            batches.Enqueue(request.Variables["input"]!.AsArray().Count);
            return track(request);
        };
        var analytics = services.Get<AnalyticsManager>();

        for (var i = 0; i < 12; i++)
        {
            analytics.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.AppOpen) { Value = $"{i}" });
        }

        var events = services.Server.Store.AnalyticsEvents;
        await StoreServices.UntilAsync(() => events.Count >= 12);

        Assert.Equal([10, 2], batches);
        Assert.Equal(Enumerable.Range(0, 12).Select(i => $"{i}"), events.Select(e => (string?)e["value"]));
        Assert.All(events, e => Assert.Equal("APP_OPEN", (string?)e["event"]));
    }

    [Fact]
    public async Task ARepeatedPageViewIsDroppedAndTheLastPageIsKeptAsPrevious()
    {
        await using var services = await StoreServices.StartAsync();
        var analytics = services.Get<AnalyticsManager>();

        analytics.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.PageView) { Page = Page.Home });
        analytics.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.PageView) { Page = Page.Home });
        analytics.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.PageView) { Page = Page.Apps });

        // Settings the container writes at start are tracked too; only the page views count here.
        var store = services.Server.Store.AnalyticsEvents;
        await StoreServices.UntilAsync(() => store.Count(e => (string?)e["event"] == "PAGE_VIEW") >= 2);
        var events = store.Where(e => (string?)e["event"] == "PAGE_VIEW").ToList();

        Assert.Equal(["Home", "Apps"], events.Select(e => (string?)e["screen"]));
        Assert.Equal("Home", (string?)events.Last()["previous_screen"]);
    }
}
