using Dorbeza.Generated.Cosmos;
using Dorbeza.Services;
using StoreServer;

namespace Dorbeza.Tests.GraphQL;

public class GraphQLClientTests
{
    // The first request names the query by its hash only (GET); the store does not know it yet, so the
    // client sends the full text (POST) and the store keeps it: the next request goes by hash alone.
    [Fact]
    public async Task SendsFullQueryOnlyWhenTheHashIsUnknown()
    {
        await using var server = await StoreServerHost.StartAsync();
        var methods = new List<HttpMethod>();
        var client = StoreClient.Create(server, methods);

        var first = await client.ExecuteAsync(ResolveProductQuery.Instance, new ResolveProductArguments("app-loopkit"));
        Assert.True(first.IsSuccess, first.Error);
        Assert.Equal([HttpMethod.Get, HttpMethod.Post], methods);

        methods.Clear();
        var second = await client.ExecuteAsync(ResolveProductQuery.Instance, new ResolveProductArguments("lofi-drums"));
        Assert.True(second.IsSuccess, second.Error);
        Assert.Equal([HttpMethod.Get], methods);
        Assert.Equal(ProductType.ElementPack, second.Value!.Product.ProductType);
    }

    [Fact]
    public async Task GraphQLErrorsBecomeAGraphQLFailureWithTheMessage()
    {
        await using var server = await StoreServerHost.StartAsync();
        var result = await StoreClient.Create(server).ExecuteAsync(ResolveProductQuery.Instance, new ResolveProductArguments("no-such-product"));

        Assert.True(result.IsFailure);
        Assert.Equal(GraphQLClientError.GraphQL, result.Reason);
        Assert.Contains("Product \"no-such-product\" was not found.", result.Error);
    }

    [Fact]
    public async Task AnEnumValueTheClientDoesNotKnowReadsAsUnknown()
    {
        await using var server = await StoreServerHost.StartAsync();
        server.Store.Data["products"]!.AsArray().Add(new System.Text.Json.Nodes.JsonObject { ["id"] = "hologram-1", ["productType"] = "hologram" });

        var result = await StoreClient.Create(server).ExecuteAsync(ResolveProductQuery.Instance, new ResolveProductArguments("hologram-1"));

        Assert.True(result.IsSuccess, result.Error);
        Assert.Equal(ProductType.Unknown, result.Value!.Product.ProductType);
    }
}
