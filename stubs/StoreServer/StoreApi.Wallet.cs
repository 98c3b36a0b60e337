// Stand-in of the store's GraphQL API, for tests and local runs: the wallet checkout preview of elements
// (PurchaseElementsPreview), priced from the store data. It buys nothing.
using System.Text.Json.Nodes;

namespace StoreServer;

public sealed partial class StoreApi
{
    private void AddWalletOperations()
    {
        Operations["PurchaseElementsPreview"] = PurchaseElementsPreview;
    }

    // The sum of the elements' prices: each costs its pack's "singleElementPrices" ({USD: 0.99}); a pack without them gives its elements free.
    private JsonObject PurchaseElementsPreview(OperationRequest request)
    {
        User(request);
        var currency = Currency(Optional(request, "countryCode"));
        var total = 0d;
        foreach (var id in (request.Variables["elementIds"] as JsonArray ?? []).Select(x => (string?)x))
        {
            var element = Elements.FirstOrDefault(e => (string?)e["id"] == id)
                ?? throw new GraphQLException($"Element \"{id}\" was not found.", "NOT_FOUND");
            var pack = Products.FirstOrDefault(p => (string?)p["id"] == (string?)element["packId"]);
            total += (double?)pack?["singleElementPrices"]?[currency] ?? 0;
        }

        return new JsonObject
        {
            ["store_checkoutElementsPreview"] = new JsonObject
            {
                ["__typename"] = "CheckoutPreview",
                ["totalAmount"] = FormatPrice(total, currency, null),
                ["totalAmountRaw"] = total,
                ["tax"] = new JsonObject { ["__typename"] = "TaxInfo", ["taxBehaviour"] = "inclusive" },
            },
        };
    }
}
