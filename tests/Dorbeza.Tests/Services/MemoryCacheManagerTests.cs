/*
 * Checks that an app id stored in MemoryCacheManager under app_identifier_ plus a product id is
 * written to disk. After a restart, GetAppAsset finds the id again. After RemoveAppAsset and
 * another restart, it is gone.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Caching;
using Dorbeza.Services;

namespace Dorbeza.Tests.Services;

public class MemoryCacheManagerTests
{
    [Fact]
    public async Task AnAppIdSavedForAProductIsFoundByTheNextRunAndCanBeRemoved()
    {
        var product = new CosmosID(ProductType.Application, "test-" + Guid.NewGuid().ToString("N"));
        await using var app = await StoreServices.StartAsync();
        var cache = app.Get<MemoryCacheManager>();
        cache.UpdateCache(CacheUpdateMode.AddOrUpdate, $"app_identifier_{product.Id}", "{APP-ID}");
        // SaveToDisk is called before the restart, because only what is on disk carries over to
        // the next run.
        cache.SaveToDisk();

        await app.RestartAsync();
        Assert.Equal("{APP-ID}", app.Get<MemoryCacheManager>().GetAppAsset(product)?.Id);

        app.Get<MemoryCacheManager>().RemoveAppAsset(product);
        await app.RestartAsync();
        Assert.Null(app.Get<MemoryCacheManager>().GetAppAsset(product));
    }
}
