using System.Text.Json;
using System.Text.Json.Nodes;
using Dorbeza.CosmosV2;
using Dorbeza.CosmosV2.State;
using StoreServer;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;

namespace Dorbeza.Tests.CosmosV2;

public class CosmosV2ClientTests
{
    private static PurchaseElementsMutation CreatePurchaseElements(Uri endpoint)
    {
        var resolver = new SerializerResolver(
            [new StringSerializer(), new IdSerializer(), new OperatingSystemSerializer(), new CheckoutResultStatusSerializer()]);
        var connection = new HttpConnection(() => new HttpClient { BaseAddress = endpoint });
        var executor = new StorelessOperationExecutor<JsonDocument, IPurchaseElementsResult>(
            connection,
            () => new PurchaseElementsBuilder(new PurchaseElementsResultFactory(), resolver),
            () => new StrawberryShake.Json.JsonResultPatcher());
        return new PurchaseElementsMutation(executor, resolver);
    }

    [Fact]
    public async Task AnOperationPostsItsDocumentAndVariablesAndBuildsTheReply()
    {
        await using var server = await StoreServerHost.StartAsync();
        StoreServer.OperationRequest? received = null;
        server.Store.Operations["PurchaseElements"] = request =>
        {
            received = request;
            return new JsonObject { ["store_checkoutElements"] = new JsonObject { ["__typename"] = "CheckoutResult", ["status"] = "success" } };
        };

        var result = await CreatePurchaseElements(server.Endpoint).ExecuteAsync(["e1", "e2"], "hash-1", Dorbeza.CosmosV2.OperatingSystem.Win);

        result.EnsureNoErrors();
        Assert.Equal(CheckoutResultStatus.Success, result.Data!.Store_checkoutElements.Status);
        Assert.StartsWith("mutation PurchaseElements(", received!.Query);
        Assert.Equal("""{"elementIds":["e1","e2"],"idempotencyHash":"hash-1","os":"win"}""", received.Variables.ToJsonString());
    }

    [Fact]
    public async Task EnsureNoErrorsThrowsTheServersGraphQLError()
    {
        await using var server = await StoreServerHost.StartAsync();
        server.Store.Operations["PurchaseElements"] = _ => throw new GraphQLException("Insufficient wallet balance.", "PAYMENT_REQUIRED");

        var result = await CreatePurchaseElements(server.Endpoint).ExecuteAsync(["e1"], "hash-2", null);

        Assert.Null(result.Data);
        var error = Assert.Throws<GraphQLClientException>(result.EnsureNoErrors);
        Assert.Equal("Insufficient wallet balance.", error.Message);
    }

    [Fact]
    public void AnEnumSerializerParsesKnownValuesAndRejectsUnknownOnes()
    {
        var serializer = new TaxTypeSerializer();

        Assert.Equal(TaxType.SalesTax, serializer.Parse("sales_tax"));
        Assert.Equal("sales_tax", serializer.Format(TaxType.SalesTax));
        Assert.Throws<GraphQLClientException>(() => serializer.Parse("SALES_TAX"));
    }

    [Fact]
    public void AnInputFormatterSendsOnlyTheFieldsThatWereSet()
    {
        var resolver = new SerializerResolver(
            [new StringSerializer(), new IdSerializer(), new IntSerializer(), new BooleanSerializer(),
             new ElementBpmRangeInputValueFormatter(), new ElementMusicKeyFilterInputInputValueFormatter(),
             new MusicalKeyModeSerializer(), new MusicalKeyRootSerializer(), new ElementSearchFilterInputInputValueFormatter()]);
        var filter = new ElementSearchFilterInput { Search = "kick", Genres = ["House"], BpmRange = new ElementBpmRange { From = 90 } };

        var map = (IEnumerable<KeyValuePair<string, object?>>)resolver.GetInputValueFormatter("ElementSearchFilterInput").Format(filter)!;

        Assert.Equal(["bpmRange", "genres", "search"], map.Select(x => x.Key).Order());
        var range = (IEnumerable<KeyValuePair<string, object?>>)map.Single(x => x.Key == "bpmRange").Value!;
        Assert.Equal(new KeyValuePair<string, object?>("from", 90), Assert.Single(range));
    }
}
