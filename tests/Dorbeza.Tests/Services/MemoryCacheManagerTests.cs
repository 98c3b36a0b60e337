using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Caching;
using Dorbeza.Services;
using Microsoft.Extensions.Logging.Abstractions;

namespace Dorbeza.Tests.Services;

public class MemoryCacheManagerTests
{
    [Fact]
    public void AnAppIdSavedForAProductIsFoundByTheNextRunAndCanBeRemoved()
    {
        var product = new CosmosID(ProductType.Application, "test-" + Guid.NewGuid().ToString("N"));
        var cache = new MemoryCacheManager(NullLogger<MemoryCacheManager>.Instance);
        cache.UpdateCache(CacheUpdateMode.AddOrUpdate, $"app_identifier_{product.Id}", "{APP-ID}");
        cache.SaveToDisk();

        Assert.Equal("{APP-ID}", new MemoryCacheManager(NullLogger<MemoryCacheManager>.Instance).GetAppAsset(product)?.Id);

        cache.RemoveAppAsset(product);
        Assert.Null(new MemoryCacheManager(NullLogger<MemoryCacheManager>.Instance).GetAppAsset(product));
    }
}
