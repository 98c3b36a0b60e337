// Stand-in of the store's GraphQL API, for tests and local runs: the operations. Each answer is
// assembled from the store data, filtered and computed by the request's variables.
using System.Globalization;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace StoreServer;

public sealed partial class StoreApi
{
    /// <summary>
    /// Each access evaluates Data again, so these views read the arrays as they are at that moment.
    /// A missing array or a null entry throws instead of being skipped.
    /// </summary>
    private IEnumerable<JsonObject> Products => Data["products"]!.AsArray().Select(p => p!.AsObject());

    private IEnumerable<JsonObject> Elements => Data["elements"]!.AsArray().Select(e => e!.AsObject());

    /// <summary>
    /// Products are searched by id or slug before elements are searched by id, so a product whose
    /// slug equals an element's id wins.
    /// </summary>
    private JsonObject ResolveProduct(OperationRequest request)
    {
        var idOrCode = Required(request, "productIdOrCode");
        var item = Products.FirstOrDefault(p => (string?)p["id"] == idOrCode || (string?)p["slug"] == idOrCode)
            ?? Elements.FirstOrDefault(e => (string?)e["id"] == idOrCode)
            ?? throw NotFound(idOrCode);
        // An item without productType is reported as "element", which TypeName turns into
        // ProductElement.
        var type = (string?)item["productType"] ?? "element";
        return new JsonObject
        {
            ["product"] = new JsonObject { ["__typename"] = TypeName(type), ["id"] = (string?)item["id"], ["productType"] = type },
        };
    }

    /// <summary>
    /// FindProduct runs before Licensed, so a wrong id, type or variant gives NOT_FOUND first. The
    /// assets are narrowed to the required os, and each gets its URL through FileUrl.
    /// </summary>
    private JsonObject ApplicationDownloadInfo(OperationRequest request)
    {
        var product = Licensed(FindProduct(request, "application"));
        return new JsonObject
        {
            ["product"] = new JsonObject
            {
                ["appAssets"] = new JsonArray([.. Assets(product, Required(request, "os")).Select(a => DownloadAsset(product, a))]),
                ["winProps"] = DownloadWinProps(product),
            },
        };
    }

    /// <summary>
    /// Same shape as ApplicationDownloadInfo; only the asset field is named pluginAssets.
    /// </summary>
    private JsonObject PluginDownloadInfo(OperationRequest request)
    {
        var product = Licensed(FindProduct(request, "plugin"));
        return new JsonObject
        {
            ["product"] = new JsonObject
            {
                ["pluginAssets"] = new JsonArray([.. Assets(product, Required(request, "os")).Select(a => DownloadAsset(product, a))]),
                ["winProps"] = DownloadWinProps(product),
            },
        };
    }

    /// <summary>
    /// Each instrument is deep-cloned before its definition and samples URLs are rewritten through
    /// FileUrl, so the stored data keeps its raw values for later requests. A null instrument
    /// passes through as null.
    /// </summary>
    private JsonObject LibraryDownloadInfo(OperationRequest request)
    {
        var product = Licensed(FindProduct(request, "library"));
        return new JsonObject
        {
            ["product"] = new JsonObject
            {
                ["latestVersion"] = (string?)product["latestVersion"],
                ["instruments"] = new JsonArray([.. (product["instruments"] as JsonArray ?? []).Select(i => i?.DeepClone()).Select(i =>
                {
                    foreach (var file in new[] { i?["definitionFileInfo"], i?["samplesFileInfo"] }.OfType<JsonObject>())
                        file["fileRefreshUrl"] = FileUrl((string?)file["fileRefreshUrl"]);
                    return i;
                })]),
            },
        };
    }

    /// <summary>
    /// Tutorials pass a null os to Assets, so every asset is returned whatever its os field holds.
    /// </summary>
    private JsonObject TutorialDownloadInfo(OperationRequest request)
    {
        var product = Licensed(FindProduct(request, "tutorial"));
        return new JsonObject
        {
            ["product"] = new JsonObject
            {
                ["tutorialAssets"] = new JsonArray([.. Assets(product, null).Select(a => new JsonObject
                {
                    ["fileSize"] = a["size"]?.DeepClone(),
                    ["fileRefreshUrl"] = FileUrl((string?)a["url"]),
                })]),
            },
        };
    }

    /// <summary>
    /// Without packId every element is listed. totalCount counts the filtered list before paging:
    /// with 30 matching elements, offset 20 and limit 10, the answer holds 10 items and totalCount
    /// 30.
    /// </summary>
    private JsonObject ElementsForPack(OperationRequest request)
    {
        var packId = Optional(request, "packId");
        var (offset, limit) = Paging(request);

        var elements = Elements.Where(e => packId is null || (string?)e["packId"] == packId).ToList();
        return new JsonObject
        {
            ["elements_search"] = new JsonObject
            {
                ["items"] = new JsonArray([.. elements.Skip(offset).Take(limit).Select(e => new JsonObject
                {
                    ["id"] = (string?)e["id"],
                    ["title"] = (string?)e["title"],
                    ["audioFileRefreshUrl"] = FileUrl((string?)e["audioFileRefreshUrl"]),
                })]),
                ["totalCount"] = elements.Count,
            },
        };
    }

    private JsonObject GetBanner(OperationRequest request)
    {
        // The platform is a literal in the query text: banners_getActiveBanner(platform: WINDOWS).
        var platform = BannerPlatform().Match(request.Query) is { Success: true } match ? match.Groups[1].Value : null;
        // Takes the first banner in data order that fits the platform and whose window contains
        // the current UTC time. A banner fits the platform when it lists that platform, lists no
        // platforms, or the query names none. startDate is inclusive and endDate exclusive.
        var now = DateTime.UtcNow;
        var banner = Data["banners"]!.AsArray().Select(b => b!.AsObject()).FirstOrDefault(b =>
            (platform is null || b["platforms"] is not JsonArray platforms || platforms.Any(p => (string?)p == platform))
            && (b["startDate"] is null || Date(b["startDate"]!) <= now)
            && (b["endDate"] is null || now < Date(b["endDate"]!)));

        // Only these fields are copied, and a missing one comes out as an explicit null. Each
        // value is deep-cloned because a System.Text.Json node can belong to only one parent, so
        // adding the stored node to the answer would throw.
        string[] fields = ["id", "name", "type", "position", "isPersistent", "bannerTitle", "bannerDescription", "imageSrc", "backgroundColor", "ctaText", "ctaUrl", "startDate", "endDate"];
        return new JsonObject
        {
            ["banners_getActiveBanner"] = banner is null ? null : new JsonObject(fields.Select(f => KeyValuePair.Create(f, banner[f]?.DeepClone()))),
        };
    }

    /// <summary>
    /// os is required, so a request without it fails even for sections with no apps. locale and
    /// country only shape texts and prices.
    /// </summary>
    private JsonObject HomePage(OperationRequest request)
    {
        var locale = Optional(request, "locale");
        var country = Optional(request, "country");
        var os = Required(request, "os");
        var sections = new JsonArray();
        foreach (var section in Data["homePageSections"]!.AsArray().Select(s => s!.AsObject()))
        {
            // Dynamic sections are filled by DynamicProducts and capped at 8 cards. The echoed
            // ordering and priceFilter defaults match what DynamicProducts does when those fields
            // are missing.
            if ((string?)section["kind"] == "dynamic")
            {
                var style = (string?)section["dynamicCardStyle"] ?? "regular";
                sections.Add(new JsonObject
                {
                    ["__typename"] = "ProductPageSectionDynamic",
                    ["title"] = Text(section["title"], locale),
                    ["selfContainedTitle"] = Text(section["selfContainedTitle"], locale),
                    ["dynamicCardStyle"] = style,
                    ["productCards"] = new JsonArray([.. DynamicProducts(section).Take(8).Select(p => Card(p, null, style, locale, country, os))]),
                    ["isShuffled"] = section["isShuffled"]?.DeepClone(),
                    ["ordering"] = (string?)section["ordering"] ?? "recentlyReleased",
                    ["partnerId"] = (string?)section["partnerId"],
                    ["priceFilter"] = (string?)section["priceFilter"] ?? "all",
                    ["onSaleFilter"] = (string?)section["onSaleFilter"],
                    ["productType"] = (string?)section["productType"],
                });
            }
            else
            {
                var style = (string?)section["cardStyle"] ?? "regular";
                // Regular sections list hand-picked cards, each resolved to a product by id with
                // one scan of Products per card. A card whose product matches nothing is dropped
                // instead of failing the answer.
                var cards = (section["cards"] as JsonArray ?? []).Select(c => c!.AsObject())
                    .Select(c => (Card: c, Product: Products.FirstOrDefault(p => (string?)p["id"] == (string?)c["product"])))
                    .Where(c => c.Product is not null);
                sections.Add(new JsonObject
                {
                    ["__typename"] = "ProductPageSectionRegular",
                    ["title"] = Text(section["title"], locale),
                    ["selfContainedTitle"] = Text(section["selfContainedTitle"], locale),
                    ["cardStyle"] = style,
                    ["productCards"] = new JsonArray([.. cards.Select(c => Card(c.Product!, c.Card, style, locale, country, os))]),
                    ["isShuffled"] = section["isShuffled"]?.DeepClone(),
                });
            }
        }

        return new JsonObject
        {
            ["product_pages_configuration"] = new JsonObject { ["homePageSections"] = sections },
        };
    }

    private JsonObject AnalyticsTrackEvent(OperationRequest request)
    {
        // input must be a JSON array, or the request fails with BAD_USER_INPUT.
        if (request.Variables["input"] is not JsonArray input)
            throw new GraphQLException("Variable \"$input\" of required type \"[NativeAppEventInput!]!\" was not provided.", "BAD_USER_INPUT");

        // Each event is deep-cloned into AnalyticsEvents so it no longer belongs to the request's
        // variables tree. A null item throws.
        foreach (var item in input)
            AnalyticsEvents.Enqueue(item!.DeepClone());
        return new JsonObject { ["analyticsEvents_track_event"] = true };
    }

    /// <summary>
    /// Filters are stacked lazily: type, partner, price, then sale, with ordering applied last. A
    /// missing partnerId or productType filters nothing.
    /// </summary>
    private IEnumerable<JsonObject> DynamicProducts(JsonObject section)
    {
        var products = Products;
        if ((string?)section["productType"] is { } productType)
            products = products.Where(p => (string?)p["productType"] == productType);
        if ((string?)section["partnerId"] is { } partnerId)
            products = products.Where(p => (string?)p["partner"]?["id"] == partnerId);

        products = (string?)section["priceFilter"] switch
        {
            "onlyFree" => products.Where(IsFree),
            "onlyPaid" => products.Where(p => !IsFree(p)),
            _ => products,
        };
        products = (string?)section["onSaleFilter"] switch
        {
            "onSale" => products.Where(IsOnSale),
            "notOnSale" => products.Where(p => !IsOnSale(p)),
            _ => products,
        };
        // Missing downloads or rating sort as 0. The default ordering compares releaseDate text
        // ordinally, so dates in a sortable form like "2024-05-01" come newest first, and a
        // missing date sorts last.
        return (string?)section["ordering"] switch
        {
            "mostDownloaded" => products.OrderByDescending(p => (double?)p["downloads"] ?? 0),
            "highestRatings" => products.OrderByDescending(p => (double?)p["rating"] ?? 0),
            _ => products.OrderByDescending(p => (string?)p["releaseDate"], StringComparer.Ordinal),
        };
    }

    /// <summary>
    /// __typename follows the section style, and an unknown style falls back to ProductCardRegular.
    /// card is null for dynamic sections, so a dynamic hero card gets no image or video URL, and
    /// its text comes from the product subtitle or is empty.
    /// </summary>
    private JsonObject Card(JsonObject product, JsonObject? card, string style, string? locale, string? country, string os)
    {
        var result = new JsonObject
        {
            ["__typename"] = style switch
            {
                "hero" => "ProductCardHero",
                "elementPack" => "ProductCardElementPack",
                "compact" => "ProductCardCompact",
                "large" => "ProductCardLarge",
                _ => "ProductCardRegular",
            },
            ["coverImageUrl"] = (string?)product["coverImageUrl"],
            ["iconImageUrl"] = (string?)product["iconImageUrl"],
            ["title"] = Text(product["title"], locale),
            ["product"] = CardProduct(product, locale, country, os),
        };

        if (style == "hero")
        {
            result["heroProps"] = new JsonObject
            {
                ["imageFileUrl"] = (string?)card?["heroImageUrl"],
                ["text"] = Text(card?["heroText"], locale) ?? Text(product["subtitle"], locale) ?? "",
                ["videoFileUrl"] = (string?)card?["heroVideoUrl"],
            };
        }
        else if (style == "elementPack")
        {
            // A pack card falls back to the cover image, and to an empty video URL.
            result["elementPackProps"] = new JsonObject
            {
                ["cardImageUrl"] = (string?)product["cardImageUrl"] ?? (string?)product["coverImageUrl"],
                ["cardVideoUrl"] = (string?)product["cardVideoUrl"] ?? "",
            };
        }

        return result;
    }

    /// <summary>
    /// productType is read with a non-null cast, so a product without one throws here rather than
    /// being typed "element" as in ResolveProduct.
    /// </summary>
    private JsonObject CardProduct(JsonObject product, string? locale, string? country, string os)
    {
        var type = (string)product["productType"]!;
        var result = new JsonObject
        {
            ["__typename"] = TypeName(type),
            ["id"] = (string?)product["id"],
            ["productType"] = type,
            ["partner"] = new JsonObject { ["name"] = (string?)product["partner"]?["name"] },
            ["subtitle"] = Text(product["subtitle"], locale),
            ["licenses"] = Licenses(product, country, locale),
        };

        // A type outside these cases gets only the common fields above.
        switch (type)
        {
            case "application":
            case "plugin":
                // Applications and plugins share one asset shape under different field names. An
                // asset without its own version takes the product's latestVersion.
                result[type == "application" ? "appAssets" : "pluginAssets"] = new JsonArray([.. Assets(product, os).Select(a => new JsonObject
                {
                    ["assetType"] = (string?)a["assetType"],
                    ["packageFileSize"] = a["size"]?.DeepClone(),
                    ["version"] = (string?)a["version"] ?? (string?)product["latestVersion"],
                })]);
                // Cards keep only applicationId and displayInstallerUi; the minimum Windows
                // version appears only in the download answers.
                result["winProps"] = product["winProps"] is JsonObject winProps
                    ? new JsonObject { ["applicationId"] = (string?)winProps["applicationId"], ["displayInstallerUi"] = winProps["displayInstallerUi"]?.DeepClone() }
                    : null;
                break;
            case "library":
                result["latestVersion"] = (string?)product["latestVersion"];
                result["downloadSize"] = product["downloadSize"]?.DeepClone();
                break;
            case "elementPack":
                result["previews"] = new JsonArray([.. (product["previews"] as JsonArray ?? []).Select(url => new JsonObject { ["assetFileUrl"] = (string?)url })]);
                result["latestVersion"] = (string?)product["latestVersion"];
                break;
            case "tutorial":
                result["tutorialAssets"] = new JsonArray([.. Assets(product, null).Select(a => new JsonObject { ["fileSize"] = a["size"]?.DeepClone() })]);
                break;
        }

        return result;
    }

    private JsonArray Licenses(JsonObject product, string? country, string? locale)
    {
        // One currency, derived from country, is used for every licence of the product.
        var currency = Currency(country);
        return new JsonArray([.. (product["licenses"] as JsonArray ?? []).Select(l => l!.AsObject()).Select(license =>
        {
            // A licence without billingCycle is a one-off purchase; one with a cycle is a
            // subscription and echoes the cycle.
            var billingCycle = (string?)license["billingCycle"];
            var result = new JsonObject
            {
                ["__typename"] = billingCycle is null ? "ProductPurchaseLicense" : "ProductSubscriptionLicense",
                ["id"] = (string?)license["id"],
            };
            if (billingCycle is not null)
                result["billingCycle"] = billingCycle;
            result["price"] = Price(license, currency, locale);
            return result;
        })]);
    }

    // A licence without prices is free: its price is null.
    private static JsonObject? Price(JsonObject license, string currency, string? locale)
    {
        // A missing or empty prices object means a free licence, whose price is null.
        if (license["prices"] is not JsonObject { Count: > 0 } prices)
            return null;

        // The currency falls back to USD, then to the first listed one. With prices {"EUR": 9,
        // "GBP": 8} and currency USD, the answer is 9 EUR.
        currency = prices.ContainsKey(currency) ? currency : prices.ContainsKey("USD") ? "USD" : prices.First().Key;
        var amount = (double)prices[currency]!;
        // The discount is looked up only in the chosen currency, so a discount listed under
        // another currency is not shown.
        var discount = (double?)license["discountPrices"]?[currency];
        return new JsonObject
        {
            ["basePrice"] = new JsonObject
            {
                ["amount"] = amount,
                ["currency"] = currency,
                ["formattedPrice"] = FormatPrice(amount, currency, locale),
                ["trialDays"] = license["trialDays"]?.DeepClone(),
            },
            ["discountPrice"] = discount is not { } discountAmount ? null : new JsonObject
            {
                ["amount"] = discountAmount,
                ["formattedPrice"] = FormatPrice(discountAmount, currency, locale),
                ["trialDays"] = license["trialDays"]?.DeepClone(),
            },
        };
    }

    /// <summary>
    /// An unknown locale falls back to the invariant culture instead of failing. N2 gives grouped
    /// two-decimal text, so 1234.5 in en-US becomes "1,234.50 USD".
    /// </summary>
    private static string FormatPrice(double amount, string currency, string? locale)
    {
        CultureInfo culture;
        try
        {
            culture = CultureInfo.GetCultureInfo(locale ?? "en-US");
        }
        catch (CultureNotFoundException)
        {
            culture = CultureInfo.InvariantCulture;
        }

        return amount.ToString("N2", culture) + " " + currency;
    }

    /// <summary>
    /// A product without licences counts as free, since All is true on an empty list. IsOnSale uses
    /// the same missing-or-empty test on discountPrices, so such a product is never on sale.
    /// </summary>
    private static bool IsFree(JsonObject product) =>
        (product["licenses"] as JsonArray ?? []).All(l => l!["prices"] is not JsonObject { Count: > 0 });

    private static bool IsOnSale(JsonObject product) =>
        (product["licenses"] as JsonArray ?? []).Any(l => l!["discountPrices"] is JsonObject { Count: > 0 });

    /// <summary>
    /// id matches either id or slug, and the type must also match. The variant defaults to
    /// "release", and a product with no variants list matches any variant.
    /// </summary>
    private JsonObject FindProduct(OperationRequest request, string productType)
    {
        var id = Required(request, "id");
        var variant = Optional(request, "productVariant") ?? "release";
        return Products.FirstOrDefault(p =>
                ((string?)p["id"] == id || (string?)p["slug"] == id)
                && (string?)p["productType"] == productType
                && (p["variants"] is not JsonArray variants || variants.Any(v => (string?)v == variant)))
            ?? throw NotFound(id);
    }

    /// <summary>
    /// A null os keeps every asset. Otherwise an asset without an os field never matches.
    /// </summary>
    private static IEnumerable<JsonObject> Assets(JsonObject product, string? os) =>
        (product["assets"] as JsonArray ?? []).Select(a => a!.AsObject()).Where(a => os is null || (string?)a["os"] == os);

    private static JsonObject DownloadAsset(JsonObject product, JsonObject asset) => new()
    {
        ["assetType"] = (string?)asset["assetType"],
        ["packageFileRefreshUrl"] = FileUrl((string?)asset["url"]),
        ["version"] = (string?)asset["version"] ?? (string?)product["latestVersion"],
    };

    // winProps { minSupportedVersion { versionName versionNumber { major minor patch } } }, from "minVersion": "10.0.17763".
    private static JsonObject? DownloadWinProps(JsonObject product)
    {
        // No winProps gives a null winProps, while winProps without minVersion gives a null
        // minSupportedVersion.
        if (product["winProps"] is not JsonObject winProps)
            return null;
        if ((string?)winProps["minVersion"] is not { } minVersion)
            return new JsonObject { ["minSupportedVersion"] = null };

        // int.Parse throws on a non-numeric part. "10.0.17763" gives major 10, minor 0, patch
        // 17763, and "10" leaves minor and patch null.
        var parts = minVersion.Split('.').Select(int.Parse).ToArray();
        return new JsonObject
        {
            ["minSupportedVersion"] = new JsonObject
            {
                ["versionName"] = (string?)winProps["minVersionName"],
                ["versionNumber"] = new JsonObject
                {
                    ["major"] = parts[0],
                    ["minor"] = parts.Length > 1 ? parts[1] : null,
                    ["patch"] = parts.Length > 2 ? parts[2] : null,
                },
            },
        };
    }

    /// <summary>
    /// A variable that is missing or null comes back as null.
    /// </summary>
    private static string? Optional(OperationRequest request, string name) => (string?)request.Variables[name];

    /// <summary>
    /// A missing variable becomes a BAD_USER_INPUT error naming it, such as: Variable "$os" of
    /// non-null type was not provided.
    /// </summary>
    private static string Required(OperationRequest request, string name) =>
        Optional(request, name) ?? throw new GraphQLException($"Variable \"${name}\" of non-null type was not provided.", "BAD_USER_INPUT");

    private static GraphQLException NotFound(string id) => new($"Product \"{id}\" was not found.", "NOT_FOUND");

    // application -> ProductApplication, elementPack -> ProductElementPack.
    private static string TypeName(string productType) => "Product" + char.ToUpperInvariant(productType[0]) + productType[1..];

    // A text is a string or an object by language ({"en": ..., "de": ...}); the locale picks it, else English.
    private static string? Text(JsonNode? text, string? locale) => text switch
    {
        null => null,
        JsonObject byLanguage => (locale is null ? null : (string?)byLanguage[locale] ?? (string?)byLanguage[locale.Split('-')[0]])
            ?? (string?)byLanguage["en"] ?? (string?)byLanguage.FirstOrDefault().Value,
        _ => (string?)text,
    };

    /// <summary>
    /// A date without an offset is taken as UTC, and every date is converted to UTC so it compares
    /// with DateTime.UtcNow in GetBanner.
    /// </summary>
    private static DateTime Date(JsonNode date) =>
        DateTime.Parse((string)date, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);

    /// <summary>
    /// Captures the word after "platform:", so "banners_getActiveBanner(platform: WINDOWS)" yields
    /// WINDOWS. A platform passed as a variable does not match, which leaves platform null and
    /// allows every platform.
    /// </summary>
    [GeneratedRegex(@"banners_getActiveBanner\s*\(\s*platform\s*:\s*(\w+)")]
    private static partial Regex BannerPlatform();
}
