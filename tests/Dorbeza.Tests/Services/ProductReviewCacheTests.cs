/*
 * Checks that ProductReviewCache writes its entries to disk and that a new instance loads the same
 * request times and reviewed flag after a restart. The cache is loaded before the update, so the
 * save starts from what is already stored.
 */
using Dorbeza.Models.Caching;
using Dorbeza.Services.Caching;

namespace Dorbeza.Tests.Services;

public class ProductReviewCacheTests
{
    [Fact]
    public async Task ReviewRequestsAreKeptOnDiskAndLoadedByTheNextRun()
    {
        var key = "test-" + Guid.NewGuid().ToString("N");
        // A fixed UTC time allows the round-tripped value to be compared exactly.
        var asked = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        await using var app = await StoreServices.StartAsync();
        // The program's start has made the cache folder by then (LocalSettings, ContentCacheManager).
        Directory.CreateDirectory(Constants.CachePath);
        var cache = app.Get<ProductReviewCache>();
        Assert.True((await cache.LoadFromDiskAsync()).IsSuccess);
        cache.UpdateCache(CacheUpdateMode.AddOrUpdate, key, new ProductReviewCache.Cache { Requests = [asked], UserHasReviewed = true });
        Assert.True((await cache.SaveToDiskAsync()).IsSuccess);

        await app.RestartAsync();
        var next = app.Get<ProductReviewCache>();
        Assert.True((await next.LoadFromDiskAsync()).IsSuccess);
        // GetValue is read only after LoadFromDiskAsync succeeds on the new instance.
        var loaded = next.GetValue(key);
        Assert.NotNull(loaded);
        Assert.Equal([asked], loaded.Requests);
        Assert.True(loaded.UserHasReviewed);
    }
}
