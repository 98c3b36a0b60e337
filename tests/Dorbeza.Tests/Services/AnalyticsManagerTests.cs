/*
 * Checks how AnalyticsManager sends events to the store. Twelve tracked events arrive in order as
 * batches of ten and two. A repeated page view is dropped, and the next view names the last page
 * as its previous one. Each test sets a fresh random referrer marker through
 * SetLastActivationSource and filters the server's events by it, because other managers in the
 * process may send to the same server.
 */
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
        // Other tests' managers (AnalyticsManager.Instance among them) may still send here: only this one's referrer counts.
        var analytics = services.Get<AnalyticsManager>();
        var marker = $"test-{Guid.NewGuid():N}";
        analytics.SetLastActivationSource(marker);
        var batches = new ConcurrentQueue<int>();
        // This wraps the existing AnalyticsTrackEvent handler so each request's count of marked
        // events is recorded before the normal answer is returned; requests with none are ignored.
        var track = services.Server.Store.Operations["AnalyticsTrackEvent"];
        services.Server.Store.Operations["AnalyticsTrackEvent"] = request =>
        {
            var ours = request.Variables["input"]!.AsArray().Count(e => (string?)e!["referrer"] == marker);
            if (ours > 0) batches.Enqueue(ours);
            return track(request);
        };

        for (var i = 0; i < 12; i++)
        {
            analytics.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.AppOpen) { Value = $"{i}" });
        }

        var received = services.Server.Store.AnalyticsEvents;
        // The test waits until all twelve marked events have arrived, since they are sent in the
        // background.
        await StoreServices.UntilAsync(() => received.Count(e => (string?)e["referrer"] == marker) >= 12);
        var events = received.Where(e => (string?)e["referrer"] == marker).ToList();

        // Twelve events with a batch size of ten give one full batch of 10 and then a remainder of
        // 2, in that order.
        Assert.Equal([10, 2], batches);
        // The values 0 to 11 arrive in tracking order, so batching keeps the sequence.
        Assert.Equal(Enumerable.Range(0, 12).Select(i => $"{i}"), events.Select(e => (string?)e["value"]));
        Assert.All(events, e => Assert.Equal("APP_OPEN", (string?)e["event"]));
    }

    [Fact]
    public async Task ARepeatedPageViewIsDroppedAndTheLastPageIsKeptAsPrevious()
    {
        await using var services = await StoreServices.StartAsync();
        var analytics = services.Get<AnalyticsManager>();
        var marker = $"test-{Guid.NewGuid():N}";
        analytics.SetLastActivationSource(marker);

        analytics.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.PageView) { Page = Page.Home });
        // This view shows the same page as the one before, so it is dropped, and only Home and
        // Apps arrive.
        analytics.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.PageView) { Page = Page.Home });
        analytics.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.PageView) { Page = Page.Apps });

        var received = services.Server.Store.AnalyticsEvents;
        await StoreServices.UntilAsync(() => received.Count(e => (string?)e["referrer"] == marker && (string?)e["event"] == "PAGE_VIEW") >= 2);
        var events = received.Where(e => (string?)e["referrer"] == marker && (string?)e["event"] == "PAGE_VIEW").ToList();

        Assert.Equal(["Home", "Apps"], events.Select(e => (string?)e["screen"]));
        // The Apps view names Home, the last page kept, as its previous_screen.
        Assert.Equal("Home", (string?)events.Last()["previous_screen"]);
    }
}
