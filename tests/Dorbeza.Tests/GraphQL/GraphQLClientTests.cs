using System.Collections.Concurrent;
using System.Diagnostics;
using Dorbeza.Generated.Cosmos;
using Dorbeza.Services;
using Dorbeza.Tests.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace Dorbeza.Tests.GraphQL;

public class GraphQLClientTests
{
    // The first request names the query by its hash only (GET); the store does not know it yet, so the
    // client sends the full text (POST) and the store keeps it: the next request goes by hash alone.
    [Fact]
    public async Task SendsFullQueryOnlyWhenTheHashIsUnknown()
    {
        await using var app = await StoreServices.StartAsync();
        var methods = new ReceivedMethods("ResolveProduct");
        // The subscription must exist before the first ExecuteAsync, or the opening GET would go
        // uncounted. Disposing it at the end of the test stops the counting.
        using var listening = app.Server.App.Services.GetRequiredService<DiagnosticListener>().Subscribe(methods);
        var client = app.Get<GraphQLClient>();

        var first = await client.ExecuteAsync(ResolveProductQuery.Instance, new ResolveProductArguments("app-loopkit"));
        Assert.True(first.IsSuccess, first.Error);
        Assert.Equal(["GET", "POST"], methods);

        // Emptied so that the next assertion sees only the second call's requests.
        methods.Clear();
        // The product id differs but the query is the same, so its hash is already stored.
        var second = await client.ExecuteAsync(ResolveProductQuery.Instance, new ResolveProductArguments("lofi-drums"));
        Assert.True(second.IsSuccess, second.Error);
        Assert.Equal(["GET"], methods);
        Assert.Equal(ProductType.ElementPack, second.Value!.Product.ProductType);
    }

    [Fact]
    public async Task GraphQLErrorsBecomeAGraphQLFailureWithTheMessage()
    {
        await using var app = await StoreServices.StartAsync();
        var result = await app.Get<GraphQLClient>().ExecuteAsync(ResolveProductQuery.Instance, new ResolveProductArguments("no-such-product"));

        Assert.True(result.IsFailure);
        Assert.Equal(GraphQLClientError.GraphQL, result.Reason);
        Assert.Contains("Product \"no-such-product\" was not found.", result.Error);
    }

    [Fact]
    public async Task AnEnumValueTheClientDoesNotKnowReadsAsUnknown()
    {
        await using var app = await StoreServices.StartAsync();
        // Writes straight into the running store's data. The "hologram" type has no matching
        // ProductType member in the client.
        app.Server.Store.Data["products"]!.AsArray().Add(new System.Text.Json.Nodes.JsonObject { ["id"] = "hologram-1", ["productType"] = "hologram" });

        var result = await app.Get<GraphQLClient>().ExecuteAsync(ResolveProductQuery.Instance, new ResolveProductArguments("hologram-1"));

        Assert.True(result.IsSuccess, result.Error);
        Assert.Equal(ProductType.Unknown, result.Value!.Product.ProductType);
    }

    // The HTTP methods of the requests the store's host receives for one operation, as the client names it.
    private sealed class ReceivedMethods(string operation) : ConcurrentQueue<string>, IObserver<KeyValuePair<string, object?>>
    {
        public void OnNext(KeyValuePair<string, object?> e)
        {
            // Only the hosting request-start event is used, which fires once per incoming request.
            // Other events and other operations' requests are ignored.
            if (e is { Key: "Microsoft.AspNetCore.Hosting.HttpRequestIn.Start", Value: HttpContext context } && context.Request.Headers["X-DorbezaGraphQL-Operation"] == operation)
                Enqueue(context.Request.Method);
        }

        /// <summary>
        /// Completion and errors need no handling: the queue already holds every method seen.
        /// </summary>
        public void OnCompleted() { }

        public void OnError(Exception error) { }
    }
}
