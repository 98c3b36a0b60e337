// Stand-in of the store's GraphQL API, for tests and local runs: element purchases, tips, licence
// cancel and refund, support requests, the licence check of downloads and the asset files of the data.
// Billing answers unpaid: a purchase or tip leaves a pending order and grants nothing.
using System.Globalization;
using System.Text;
using System.Text.Json.Nodes;

namespace StoreServer;

public sealed partial class StoreApi
{
    /// <summary>The address the request came to; asset URLs of the data ("files/...") are made absolute against it.</summary>
    public static AsyncLocal<Uri?> RequestBase { get; } = new();

    /// <summary>The customer's licence of a product: a completed licence order ("Orders").</summary>
    private JsonObject? LicenseOrder(string? user, string? productId) => user is null ? null : Orders.Values.FirstOrDefault(o =>
        (string?)o["user"] == user && (string?)o["kind"] == "license" && (string?)o["status"] == "completed" && (string?)o["productId"] == productId);

    // A paid product's download needs the caller's licence.
    private JsonObject Licensed(JsonObject product)
    {
        if (!IsFree(product) && LicenseOrder(RequestUser.Value, (string?)product["id"]) is null)
            throw new GraphQLException($"A licence for \"{(string?)product["id"]}\" is required to download it.", "FORBIDDEN", new JsonObject { ["product"] = null });
        return product;
    }

    private static string? FileUrl(string? url) =>
        url is null || RequestBase.Value is null || Uri.IsWellFormedUriString(url, UriKind.Absolute) ? url : new Uri(RequestBase.Value, url).ToString();

    /// <summary>The bytes of an asset file the data names ("files/NAME"), made from its name, and an audio preview
    /// (".opus") the stand-in's Ogg Opus file (preview.opus); null for a name the data does not hold.</summary>
    public byte[]? AssetFile(string name)
    {
        lock (Data)
        {
            if (!Strings(Data).Contains("files/" + name))
                return null;
        }

        if (!name.EndsWith(".opus", StringComparison.Ordinal))
            return Encoding.UTF8.GetBytes($"Asset file {name} of the store stand-in.\n");
        using var preview = typeof(StoreApi).Assembly.GetManifestResourceStream("preview.opus")!;
        var bytes = new byte[preview.Length];
        preview.ReadExactly(bytes);
        return bytes;

        static IEnumerable<string> Strings(JsonNode? node) => node switch
        {
            JsonObject obj => obj.SelectMany(p => Strings(p.Value)),
            JsonArray array => array.SelectMany(Strings),
            JsonValue value when value.TryGetValue<string>(out var text) => [text],
            _ => [],
        };
    }

    // A single element costs its pack's price shared by the pack's elements; an element of a free pack has no price.
    private double? ElementPrice(JsonObject pack, string currency)
    {
        if (IsFree(pack) || (pack["licenses"] as JsonArray)?.FirstOrDefault() is not JsonObject license)
            return null;
        var count = Elements.Count(e => (string?)e["packId"] == (string?)pack["id"]);
        return Math.Round(Amount(license, currency) / Math.Max(count, 1), 2);
    }

    private JsonObject? ElementPriceNode(JsonObject pack, OperationRequest request)
    {
        var currency = Currency(Optional(request, "country"));
        return ElementPrice(pack, currency) is not { } amount ? null : new JsonObject
        {
            ["__typename"] = "CountryPrice",
            ["amount"] = amount,
            ["currency"] = currency,
            ["formattedPrice"] = FormatPrice(amount, currency, Optional(request, "locale")),
        };
    }

    // What the elements cost the caller: those of paid packs the caller holds no licence for.
    private double ElementsAmount(OperationRequest request, string currency)
    {
        var amount = 0.0;
        foreach (var id in (request.Variables["elementIds"] as JsonArray ?? []).Select(i => (string?)i))
        {
            var element = Elements.FirstOrDefault(e => (string?)e["id"] == id) ?? throw new GraphQLException($"Element \"{id}\" was not found.", "NOT_FOUND");
            var pack = Products.First(p => (string?)p["id"] == (string?)element["packId"]);
            if (LicenseOrder(RequestUser.Value, (string?)pack["id"]) is null)
                amount += ElementPrice(pack, currency) ?? 0;
        }

        return amount;
    }

    private JsonObject PurchaseElementsPreview(OperationRequest request)
    {
        User(request);
        var currency = Currency(Optional(request, "countryCode"));
        var amount = ElementsAmount(request, currency);
        return new JsonObject
        {
            ["store_checkoutElementsPreview"] = new JsonObject
            {
                ["__typename"] = "CheckoutPreview",
                ["totalAmount"] = FormatPrice(amount, currency, null),
                ["totalAmountRaw"] = amount,
                ["tax"] = new JsonObject { ["__typename"] = "TaxInfo", ["taxBehaviour"] = "inclusive" },
            },
        };
    }

    // Elements are paid from the wallet, which holds nothing: a priced purchase leaves a pending order and fails.
    private JsonObject PurchaseElements(OperationRequest request)
    {
        var user = User(request);
        var amount = ElementsAmount(request, "USD");
        if (amount > 0)
            Unpaid(user, "elements", new JsonObject { ["elementIds"] = request.Variables["elementIds"]?.DeepClone() }, amount, Optional(request, "idempotencyHash"));
        return new JsonObject { ["store_checkoutElements"] = new JsonObject { ["__typename"] = "CheckoutResult", ["status"] = "success" } };
    }

    // A tip, on a product or an element, is paid from the wallet like an element purchase.
    private JsonObject TipProduct(OperationRequest request)
    {
        var user = User(request);
        var productRef = request.Variables["productRef"] as JsonObject;
        var product = Products.Concat(Elements).FirstOrDefault(p => (string?)p["id"] == (string?)productRef?["productId"] && ((string?)p["productType"] ?? "element") == (string?)productRef?["productType"])
            ?? throw NotFound((string?)productRef?["productId"] ?? "");
        var tierId = Required(request, "walletTierId");
        var tier = (Data["walletTiers"] as JsonArray ?? []).FirstOrDefault(t => (string?)t?["id"] == tierId)
            ?? throw new GraphQLException($"Wallet tier \"{tierId}\" was not found.", "NOT_FOUND");
        Unpaid(user, "tip", new JsonObject { ["productId"] = (string?)product["id"], ["tierId"] = tierId }, (double?)tier["prices"]?["USD"] ?? 0, null);
        return new JsonObject { ["store_tipProduct"] = true };
    }

    private void Unpaid(string user, string kind, JsonObject details, double amount, string? idempotencyHash)
    {
        var order = Orders.Values.FirstOrDefault(o => idempotencyHash is not null && (string?)o["user"] == user && (string?)o["idempotencyHash"] == idempotencyHash);
        if (order is null)
        {
            var id = Guid.NewGuid().ToString("N");
            Orders[id] = order = details;
            order["id"] = id;
            order["user"] = user;
            order["kind"] = kind;
            order["status"] = "pending";
            order["createdDate"] = DateTime.UtcNow.ToString("O", CultureInfo.InvariantCulture);
            order["idempotencyHash"] = idempotencyHash;
        }

        throw new GraphQLException($"The wallet balance does not cover {FormatPrice(amount, "USD", null)}: order \"{(string?)order["id"]}\" awaits payment.", "PAYMENT_REQUIRED");
    }

    // Both act on the caller's own licence, named by the licence id CustomerLicenses gives.
    private JsonObject CustomerLicenseOrder(OperationRequest request)
    {
        var user = User(request);
        var id = Required(request, "customerLicenseId");
        return Orders.Values.FirstOrDefault(o => (string?)o["user"] == user && (string?)o["kind"] == "license" && (string?)o["status"] == "completed" && (string?)o["licenseId"] == id)
            ?? throw new GraphQLException($"You hold no licence \"{id}\".", "NOT_FOUND");
    }

    private JsonObject CancelCustomerLicense(OperationRequest request)
    {
        var order = CustomerLicenseOrder(request);
        order["licenseStatus"] = "cancelled";
        order["cancelReason"] = Required(request, "cancelReason");
        return new JsonObject { ["store_cancelCustomerLicense"] = true };
    }

    private JsonObject RefundCustomerLicense(OperationRequest request)
    {
        var order = CustomerLicenseOrder(request);
        order["status"] = "refunded";
        order["refundReason"] = Required(request, "refundReason");
        return new JsonObject { ["store_refundCustomerLicense"] = new JsonObject { ["refundType"] = "automatic", ["status"] = "success" } };
    }

    /// <summary>The support requests received through AskSupport, in order.</summary>
    public List<JsonObject> SupportRequests { get; } = [];

    private JsonObject AskSupport(OperationRequest request)
    {
        var message = Required(request, "message");
        if (string.IsNullOrWhiteSpace(message))
            throw new GraphQLException("The message is empty.", "BAD_USER_INPUT");
        var product = request.Variables["optionalProduct"] as JsonObject;
        if (product is not null && !Products.Any(p => (string?)p["id"] == (string?)product["productId"]))
            throw NotFound((string?)product["productId"] ?? "");
        SupportRequests.Add(new JsonObject
        {
            ["user"] = RequestUser.Value,
            ["message"] = message,
            ["product"] = product?.DeepClone(),
            ["license"] = Optional(request, "optionalLicense"),
            ["systemInfo"] = request.Variables["systemInfo"]?.DeepClone(),
        });
        return new JsonObject { ["help_askSupport"] = new JsonObject { ["status"] = "success" } };
    }
}
