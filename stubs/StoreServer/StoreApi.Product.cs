// Stand-in of the store's GraphQL API, for tests and local runs: the generated client's product page
// operations (Product, RelatedProducts, ZalraVexProduct), computed from the store data and the reviews.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace StoreServer;

public sealed partial class StoreApi
{
    // Product: product(productId, productType, productVariant) { ...ProductBaseFull and the per-type Full fragments }.
    private JsonObject Product(OperationRequest request)
    {
        var id = Required(request, "productID");
        var type = Required(request, "productType");
        var variant = Optional(request, "productVariant") ?? "release";
        var product = Products.FirstOrDefault(p =>
                ((string?)p["id"] == id || (string?)p["slug"] == id)
                && (string?)p["productType"] == type
                && (p["variants"] is not JsonArray variants || variants.Any(v => (string?)v == variant)))
            ?? throw NotFound(id);
        return WithTypeNames(new JsonObject { ["product"] = FullProduct(product, variant, request) })!.AsObject();
    }

    // RelatedProducts: products_similar_to(productId, paging) { items }: the other products of the same type or partner.
    private JsonObject RelatedProducts(OperationRequest request)
    {
        var id = Required(request, "productID");
        var product = Products.FirstOrDefault(p => (string?)p["id"] == id || (string?)p["slug"] == id) ?? throw NotFound(id);
        var related = Products.Where(p => p != product
            && ((string?)p["productType"] == (string?)product["productType"] || (string?)p["partner"]?["id"] == (string?)product["partner"]?["id"])).ToList();

        // The document pages with literals: products_similar_to(..., paging: { limit: 10, offset: 0 }).
        var paging = SimilarPaging().Match(request.Query);
        var (offset, limit) = Paging(request with
        {
            Variables = new JsonObject
            {
                ["paging"] = paging.Success ? new JsonObject { ["limit"] = int.Parse(paging.Groups[1].Value), ["offset"] = int.Parse(paging.Groups[2].Value) } : null,
            },
        });
        return WithTypeNames(new JsonObject
        {
            ["products_similar_to"] = new JsonObject
            {
                ["__typename"] = "ProductsSearchResult",
                ["items"] = new JsonArray([.. related.Skip(offset).Take(limit).Select(p => Stub(p, request))]),
                ["totalCount"] = related.Count,
            },
        })!.AsObject();
    }

    // ZalraVexProduct: product_getHidden(slug: "zalravex") { ... on ProductApplication { whatIsNew } }, from "hiddenProducts".
    private JsonObject ZalraVexProduct(OperationRequest request)
    {
        var product = (Data["hiddenProducts"] as JsonArray ?? []).Select(p => p!.AsObject()).FirstOrDefault(p => (string?)p["slug"] == "zalravex")
            ?? throw new GraphQLException("Product \"zalravex\" was not found.", "NOT_FOUND", new JsonObject { ["product_getHidden"] = null });
        var result = new JsonObject { ["__typename"] = TypeName((string)product["productType"]!) };
        if ((string?)product["productType"] == "application")
            result["whatIsNew"] = Text(product["whatIsNew"], Optional(request, "locale"));
        return new JsonObject { ["product_getHidden"] = result };
    }

    private JsonObject FullProduct(JsonObject product, string variant, OperationRequest request)
    {
        var locale = Optional(request, "locale");
        var type = (string)product["productType"]!;
        var user = RequestUser.Value;
        var reviews = _reviews.GetValueOrDefault((string)product["id"]!)?.Values.ToList() ?? [];
        var result = new JsonObject
        {
            ["__typename"] = TypeName(type),
            ["coverImageUrl"] = (string?)product["coverImageUrl"],
            ["description"] = Text(product["description"], locale) ?? Text(product["subtitle"], locale) ?? "",
            ["iconImageUrl"] = (string?)product["iconImageUrl"],
            ["id"] = (string?)product["id"],
            ["partner"] = new JsonObject
            {
                ["id"] = (string?)product["partner"]?["id"],
                ["name"] = (string?)product["partner"]?["name"],
                ["supportEmail"] = (string?)product["partner"]?["supportEmail"],
            },
            ["licenses"] = Licenses(product, Optional(request, "country"), locale),
            ["productVersionType"] = variant == "beta" ? "beta" : "release",
            ["title"] = Text(product["title"], locale),
            // Likes among the reviews, else the data's rating out of five.
            ["ratingInfo"] = new JsonObject
            {
                ["__typename"] = "ProductRatingInfo",
                ["likesRatio"] = reviews.Count > 0
                    ? reviews.Count(r => (string?)r["rating"] == "like") / (double)reviews.Count
                    : (double?)product["rating"] / 5,
            },
            ["currentUserReview"] = user is not null && reviews.FirstOrDefault(r => (string?)r["customerId"] == user) is { } own ? Review(own, user) : null,
            ["latestReviews"] = new JsonArray([.. reviews.OrderByDescending(r => (string?)r["createdDate"], StringComparer.Ordinal).Take(5).Select(r => Review(r, user))]),
        };

        if (type is "tutorial")
        {
            result["tutorialAssets"] = new JsonArray([.. Assets(product, null).Select(a => new JsonObject { ["fileSize"] = a["size"]?.DeepClone(), ["duration"] = a["duration"]?.DeepClone() })]);
            result["author"] = (string?)product["author"] ?? (string?)product["partner"]?["name"];
        }
        else
        {
            result["eula"] = (string?)product["eula"];
            result["userGuideUrl"] = (string?)product["userGuideUrl"];
            result["website"] = (string?)product["website"];
            result["previews"] = new JsonArray([.. (product["previews"] as JsonArray ?? []).Select(url => new JsonObject
            {
                ["__typename"] = "ProductPreviewAudio",
                ["assetFileUrl"] = (string?)url,
                ["title"] = null,
                ["waveFormAsciiString"] = null,
            })]);
        }

        result["releaseDate"] = (string?)product["releaseDate"];
        result["shortDescription"] = Text(product["shortDescription"], locale) ?? Text(product["subtitle"], locale) ?? "";
        if (type is "application" or "plugin" or "library")
        {
            result["features"] = new JsonArray([.. (product["features"] as JsonArray ?? []).Select(f => (JsonNode?)Text(f, locale))]);
            result["whatIsNew"] = Text(product["whatIsNew"], locale);
        }

        switch (type)
        {
            case "application":
            case "plugin":
                result[type == "application" ? "appAssets" : "pluginAssets"] = new JsonArray([.. Assets(product, null).Select(a => new JsonObject
                {
                    ["assetType"] = (string?)a["assetType"],
                    ["packageFileSize"] = a["size"]?.DeepClone(),
                    ["version"] = (string?)a["version"] ?? (string?)product["latestVersion"],
                    ["os"] = (string?)a["os"],
                })]);
                var winProps = product["winProps"] as JsonObject;
                result["winProps"] = winProps is null ? null : new JsonObject
                {
                    ["applicationId"] = (string?)winProps["applicationId"],
                    ["displayInstallerUi"] = winProps["displayInstallerUi"]?.DeepClone(),
                    ["minSupportedVersion"] = MinSupportedVersion(winProps),
                };
                result["macProps"] = Assets(product, "mac").Any() ? new JsonObject { ["minSupportedVersion"] = MinSupportedVersion(product["macProps"] as JsonObject) } : null;
                break;
            case "library":
                result["latestVersion"] = (string?)product["latestVersion"];
                result["downloadSize"] = product["downloadSize"]?.DeepClone();
                break;
            case "elementPack":
                result["latestVersion"] = (string?)product["latestVersion"];
                result["cardImageUrl"] = (string?)product["cardImageUrl"];
                result["cardVideoUrl"] = (string?)product["cardVideoUrl"];
                result["coverVideoUrl"] = (string?)product["coverVideoUrl"];
                result["tags"] = product["tags"]?.DeepClone() ?? new JsonArray();
                break;
        }

        return result;
    }

    private static JsonObject? MinSupportedVersion(JsonObject? props) =>
        (string?)props?["minVersionName"] is { } name ? new JsonObject { ["__typename"] = "OsVersion", ["versionName"] = name } : null;

    [GeneratedRegex(@"products_similar_to\s*\([^)]*paging\s*:\s*\{\s*limit\s*:\s*(\d+)\s*,\s*offset\s*:\s*(\d+)")]
    private static partial Regex SimilarPaging();
}
