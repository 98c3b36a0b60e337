/*
 * Starts the store services and checks that ProductResolver turns the link name "velvet-reverb"
 * into the CosmosID of type Plugin with id "plg-velvet".
 */
using Dorbeza.Models;
using Dorbeza.Services;
using Dorbeza.Tests.Services;

namespace Dorbeza.Tests.GraphQL;

public class StoreQueryTests
{
    [Fact]
    public async Task ResolvesProductLinkToIdAndType()
    {
        await using var app = await StoreServices.StartAsync();
        var resolved = await app.Get<ProductResolver>().ResolveAsync("velvet-reverb");

        Assert.Equal(new CosmosID(Dorbeza.CosmosV2.ProductType.Plugin, "plg-velvet"), resolved);
    }
}
