// Stand-in of the store's GraphQL API, for tests and local runs: the operations only the generated
// (StrawberryShake) client sends. Answers are computed from the store data and the in-memory state
// below (orders, reviews, preferences); billing answers unpaid, so a paid licence is never granted.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace StoreServer;

public sealed partial class StoreApi
{
    /// <summary>The user of the request being run, named by its "Authorization: Bearer" token (see <see cref="UserOf"/>); null without one.</summary>
    public static AsyncLocal<string?> RequestUser { get; } = new();

    /// <summary>Orders by id: {id, user, kind, productId, productType, licenseId, status, createdDate, idempotencyHash}.
    /// Checkout leaves a paid order "pending"; only a test may set another status here. A "completed" licence order grants its licence.</summary>
    public ConcurrentDictionary<string, JsonObject> Orders { get; } = new();

    // Reviews by product id and user; preferences by user.
    private readonly Dictionary<string, Dictionary<string, JsonObject>> _reviews = new();
    private readonly Dictionary<string, JsonObject> _preferences = new();

    // The generated client asks for __typename everywhere; these objects have one type each.
    private static readonly Dictionary<string, string> FieldTypeNames = new()
    {
        ["product_pages_configuration"] = "ProductPagesConfiguration",
        ["partner"] = "PartnerInfo",
        ["price"] = "LicensePrices",
        ["basePrice"] = "LicensePrice",
        ["discountPrice"] = "LicensePrice",
        ["activePrice"] = "LicensePrice",
        ["appAssets"] = "ApplicationAssetInfo",
        ["pluginAssets"] = "PluginAssetInfo",
        ["tutorialAssets"] = "TutorialAssetInfo",
        ["heroProps"] = "ProductCardHeroProps",
        ["elementPackProps"] = "ProductCardElementPackProps",
        ["previews"] = "ProductPreviewAudio",
        ["invalidProductRefs"] = "ProductRef",
        ["partnerResponse"] = "ProductReviewPartnerResponse",
    };

    /// <summary>The user named by an "Authorization: Bearer TOKEN" header holding a token of the sign-in stand-in, "local.ID.HEX"; null for any other.</summary>
    public static string? UserOf(string? authorization) =>
        authorization is not null && SignInToken().Match(authorization) is { Success: true } match ? match.Groups[1].Value : null;

    [GeneratedRegex(@"^Bearer\s+local\.(.+)\.[0-9a-f]+\s*$", RegexOptions.IgnoreCase)]
    private static partial Regex SignInToken();

    partial void AddGeneratedClientOperations()
    {
        var homePage = Operations["HomePage"];
        Operations["HomePage"] = request => WithTypeNames(homePage(request));
        Operations["AppsPage"] = request => Page(request, "appsPageSections", "application", "Apps");
        Operations["PluginsPage"] = request => Page(request, "pluginsPageSections", "plugin", "Plugins");
        Operations["ValvaRenPage"] = request => Page(request, "librariesPageSections", "library", "Libraries");
        Operations["ElementsPage"] = request => Page(request, "elementsPageSections", "elementPack", "Element packs");
        Operations["ProductQuery"] = ProductsByRef;
        Operations["Product"] = Product;
        Operations["RelatedProducts"] = RelatedProducts;
        Operations["ZalraVexProduct"] = ZalraVexProduct;
        Operations["PartnerDetails"] = PartnerDetails;
        Operations["ProductUpdates"] = ProductsByRef;
        Operations["ProductSearch"] = ProductSearch;
        Operations["ProductLicenses"] = ProductLicenses;
        Operations["PurchaseLicensePreview"] = PurchaseLicensePreview;
        Operations["PurchaseLicense"] = PurchaseLicense;
        Operations["OrderStatus"] = OrderStatus;
        Operations["CustomerLicenses"] = CustomerLicenses;
        Operations["WalletBalance"] = WalletBalance;
        Operations["WalletPrices"] = WalletPrices;
        Operations["AddToWallet"] = AddToWallet;
        Operations["PurchaseElementsPreview"] = PurchaseElementsPreview;
        Operations["PurchaseElements"] = PurchaseElements;
        Operations["TipProduct"] = TipProduct;
        Operations["PaymentMethods"] = request => CustomerList(request, "customer_paymentMethods", "paymentMethods", "CustomerPaymentMethod");
        Operations["CustomerProfile"] = CustomerProfile;
        Operations["UpdateMarketingPreference"] = request => UpdatePreference(request, "isMarketingOptedIn");
        Operations["UpdateSharingWithPartnersPreference"] = request => UpdatePreference(request, "isSharingProfileWithPartners");
        Operations["StoreCountrySupported"] = request => new JsonObject
        {
            ["store_isCountrySupported"] = Data["countryCurrencies"]?[Required(request, "countryCode")] is not null,
        };
        Operations["Devices"] = request => CustomerList(request, "customer_getDevices", "devices", "CustomerDevice");
        Operations["GetProductReview"] = GetProductReview;
        Operations["SubmitProductReview"] = SubmitProductReview;
        Operations["DeleteProductReview"] = DeleteProductReview;
        Operations["SearchElements"] = request => SearchElements(request, "elements_search", recent: false);
        Operations["RecentElements"] = request => SearchElements(request, "elements_recent_search", recent: true);
    }

    // The customer's devices and payment methods, from the data ("customers": {USER: {"devices": [...], "paymentMethods": [...]}}).
    private JsonObject CustomerList(OperationRequest request, string field, string name, string typeName)
    {
        var user = User(request);
        var items = (Data["customers"]?[user]?[name] as JsonArray ?? []).Select(i => i!.DeepClone().AsObject());
        return new JsonObject { [field] = new JsonArray([.. items.Select(i => { i["__typename"] = typeName; return i; })]) };
    }

    private static string User(OperationRequest request) =>
        RequestUser.Value ?? throw new GraphQLException("Unauthenticated", "UNAUTHENTICATED");

    // A page's sections come from the data ("appsPageSections", ...), else one dynamic section of the page's product type.
    private JsonObject Page(OperationRequest request, string field, string productType, string title)
    {
        var locale = Optional(request, "locale");
        var country = Optional(request, "country");
        var os = Required(request, "os");
        var sections = Data[field] as JsonArray
            ?? [new JsonObject { ["kind"] = "dynamic", ["title"] = title, ["dynamicCardStyle"] = "regular", ["productType"] = productType }];
        var result = new JsonArray();
        foreach (var section in sections.Select(s => s!.AsObject()))
        {
            var style = (string?)section["dynamicCardStyle"] ?? "regular";
            result.Add(new JsonObject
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

        return WithTypeNames(new JsonObject { ["product_pages_configuration"] = new JsonObject { [field] = result } })!.AsObject();
    }

    // ProductQuery and ProductUpdates: products(productRefs) { items invalidProductRefs }.
    private JsonObject ProductsByRef(OperationRequest request)
    {
        var items = new JsonArray();
        var invalid = new JsonArray();
        foreach (var productRef in request.Variables["productRefs"] as JsonArray ?? [])
        {
            var id = (string?)productRef?["productId"];
            var type = (string?)productRef?["productType"];
            var product = Products.FirstOrDefault(p => (string?)p["id"] == id && (string?)p["productType"] == type);
            if (product is null)
                invalid.Add(new JsonObject { ["productId"] = id, ["productType"] = type });
            else
                items.Add(Stub(product, request));
        }

        return WithTypeNames(new JsonObject
        {
            ["products"] = new JsonObject { ["__typename"] = "ProductsResponse", ["items"] = items, ["invalidProductRefs"] = invalid },
        })!.AsObject();
    }

    // ProductSearch and ProductSearchInline: products_search(search, filter, paging, orderBy).
    private JsonObject ProductSearch(OperationRequest request)
    {
        var search = Optional(request, "search");
        var locale = Optional(request, "locale");
        var products = Products.Where(p => search is null
            || (Text(p["title"], locale) ?? "").Contains(search, StringComparison.OrdinalIgnoreCase)
            || (Text(p["subtitle"], locale) ?? "").Contains(search, StringComparison.OrdinalIgnoreCase));
        var section = new JsonObject
        {
            ["partnerId"] = Optional(request, "partnerId"),
            ["productType"] = Optional(request, "productType"),
            ["priceFilter"] = Optional(request, "priceFilter"),
            ["onSaleFilter"] = Optional(request, "onSaleFilter"),
            ["ordering"] = (string?)request.Variables["orderBy"]?["field"] switch
            {
                "downloads" => "mostDownloaded",
                "rating" => "highestRatings",
                _ => "recentlyReleased",
            },
        };
        var found = DynamicProducts(section).Where(p => products.Contains(p)).ToList();
        if ((string?)request.Variables["orderBy"]?["direction"] == "asc")
            found.Reverse();

        var (offset, limit) = Paging(request);
        return WithTypeNames(new JsonObject
        {
            ["products_search"] = new JsonObject
            {
                ["__typename"] = "ProductsSearchResult",
                ["items"] = new JsonArray([.. found.Skip(offset).Take(limit).Select(p => Stub(p, request))]),
                ["totalCount"] = found.Count,
            },
        })!.AsObject();
    }

    private JsonObject ProductLicenses(OperationRequest request)
    {
        var product = FindProduct(request, "productID", "productType");
        var locale = Optional(request, "locale");
        var licenses = Licenses(product, Optional(request, "country"), locale);
        foreach (var (license, data) in licenses.Select(l => l!.AsObject()).Zip((product["licenses"] as JsonArray ?? []).Select(l => l!.AsObject())))
        {
            license["name"] = Text(data["name"], locale);
            if (license["price"] is not JsonObject price)
                continue;

            var active = (price["discountPrice"] ?? price["basePrice"])!.DeepClone().AsObject();
            price.Remove("discountPrice");
            price["activePrice"] = active;
            if ((string?)license["billingCycle"] is { } cycle)
            {
                var months = cycle == "Annual" ? 12 : 1;
                var code = (string)price["basePrice"]!["currency"]!;
                license["formattedMonthlyBasePrice"] = FormatPrice((double)price["basePrice"]!["amount"]! / months, code, locale);
                license["formattedMonthlyActivePrice"] = FormatPrice((double)active["amount"]! / months, code, locale);
            }
        }

        return WithTypeNames(new JsonObject
        {
            ["product"] = new JsonObject
            {
                ["__typename"] = TypeName((string)product["productType"]!),
                ["title"] = Text(product["title"], locale),
                ["partner"] = new JsonObject { ["name"] = (string?)product["partner"]?["name"] },
                ["iconImageUrl"] = (string?)product["iconImageUrl"],
                ["licenses"] = licenses,
            },
        })!.AsObject();
    }

    private JsonObject PurchaseLicensePreview(OperationRequest request)
    {
        var (_, license) = FindLicense(request);
        var currency = Currency(Optional(request, "countryCode"));
        var amount = Amount(license, currency);
        return new JsonObject
        {
            ["store_orderLicensePreview"] = new JsonObject
            {
                ["__typename"] = "OrderPreview",
                ["tax"] = new JsonObject { ["__typename"] = "TaxInfo", ["taxBehaviour"] = "inclusive", ["taxBreakdown"] = new JsonArray() },
                // The wallet holds nothing, so nothing of it is applied.
                ["appliedBalance"] = FormatPrice(0, currency, null),
                ["payableAmount"] = FormatPrice(amount, currency, null),
                ["totalAmountExclusive"] = FormatPrice(amount, currency, null),
            },
        };
    }

    // A free licence is claimed at once; a paid one makes an order that stays pending (billing answers unpaid).
    private JsonObject PurchaseLicense(OperationRequest request)
    {
        var user = User(request);
        var (product, license) = FindLicense(request);
        var hash = Optional(request, "idempotencyHash");
        var order = Orders.Values.FirstOrDefault(o => hash is not null && (string?)o["user"] == user && (string?)o["idempotencyHash"] == hash);
        if (order is null)
        {
            var id = Guid.NewGuid().ToString("N");
            Orders[id] = order = new JsonObject
            {
                ["id"] = id,
                ["user"] = user,
                ["kind"] = "license",
                ["productId"] = (string?)product["id"],
                ["productType"] = (string?)product["productType"],
                ["licenseId"] = (string?)license["id"],
                ["licenseType"] = license["billingCycle"] is null ? "purchase" : "subscription",
                ["status"] = Amount(license, "USD") == 0 ? "completed" : "pending",
                ["createdDate"] = DateTime.UtcNow.ToString("O", CultureInfo.InvariantCulture),
                ["idempotencyHash"] = hash,
            };
        }

        return new JsonObject
        {
            ["store_orderLicense"] = new JsonObject { ["__typename"] = "OrderResult", ["orderId"] = (string?)order["id"], ["redirectUrl"] = null },
        };
    }

    private JsonObject OrderStatus(OperationRequest request)
    {
        var user = User(request);
        var id = Required(request, "id");
        if (!Orders.TryGetValue(id, out var order) || (string?)order["user"] != user)
            throw new GraphQLException($"Order \"{id}\" was not found.", "NOT_FOUND", new JsonObject { ["store_getOrder"] = null });
        return new JsonObject { ["store_getOrder"] = new JsonObject { ["__typename"] = "Order", ["status"] = (string?)order["status"] } };
    }

    private JsonObject CustomerLicenses(OperationRequest request)
    {
        var user = User(request);
        var licenses = Orders.Values
            .Where(o => (string?)o["user"] == user && (string?)o["kind"] == "license" && (string?)o["status"] == "completed")
            .Select(o => new JsonObject
            {
                ["__typename"] = "CustomerLicense",
                ["productId"] = (string?)o["productId"],
                ["productType"] = (string?)o["productType"],
                ["id"] = (string?)o["licenseId"],
                ["createdDate"] = (string?)o["createdDate"],
                ["type"] = (string?)o["licenseType"],
                ["expiryDate"] = null,
                ["status"] = (string?)o["licenseStatus"] ?? "active",
                ["isSubscription"] = (string?)o["licenseType"] == "subscription",
            });
        return new JsonObject { ["customer_licenses"] = new JsonArray([.. licenses]) };
    }

    // Nothing is ever paid in, so the wallet is empty.
    private JsonObject WalletBalance(OperationRequest request)
    {
        User(request);
        var currency = Currency(Optional(request, "countryCode"));
        return new JsonObject
        {
            ["customer_walletBalance"] = new JsonObject
            {
                ["__typename"] = "CustomerBalanceResponse",
                ["formattedValue"] = FormatPrice(0, currency, Optional(request, "locale")),
                ["currency"] = currency,
                ["amount"] = 0,
            },
        };
    }

    // Top-up tiers come from the data ("walletTiers": [{id, prices: {USD: 10}}]); none are offered without them.
    private JsonObject WalletPrices(OperationRequest request)
    {
        User(request);
        var currency = Currency(Optional(request, "countryCode"));
        var items = (Data["walletTiers"] as JsonArray ?? []).Select(t => t!.AsObject()).Select(tier =>
        {
            var amount = (double?)tier["prices"]?[currency];
            return new JsonObject
            {
                ["__typename"] = "WalletPrice",
                ["tierId"] = (string?)tier["id"],
                ["price"] = amount is not { } value ? null : new JsonObject
                {
                    ["__typename"] = "CountryPrice",
                    ["amount"] = value,
                    ["currency"] = currency,
                    ["formattedPrice"] = FormatPrice(value, currency, Optional(request, "locale")),
                },
            };
        });
        return new JsonObject { ["walletPrices_search"] = new JsonObject { ["__typename"] = "WalletPricesSearchResult", ["items"] = new JsonArray([.. items]) } };
    }

    // A top-up is paid like any order: it stays pending and adds nothing to the wallet.
    private JsonObject AddToWallet(OperationRequest request)
    {
        var user = User(request);
        var tierId = Required(request, "walletTierId");
        if (!(Data["walletTiers"] as JsonArray ?? []).Any(t => (string?)t?["id"] == tierId))
            throw new GraphQLException($"Wallet tier \"{tierId}\" was not found.", "NOT_FOUND");

        var id = Guid.NewGuid().ToString("N");
        Orders[id] = new JsonObject
        {
            ["id"] = id,
            ["user"] = user,
            ["kind"] = "walletTopUp",
            ["tierId"] = tierId,
            ["status"] = "pending",
            ["createdDate"] = DateTime.UtcNow.ToString("O", CultureInfo.InvariantCulture),
            ["idempotencyHash"] = Optional(request, "idempotencyHash"),
        };
        return new JsonObject { ["store_orderWalletTopUp"] = new JsonObject { ["__typename"] = "OrderResult", ["orderId"] = id, ["redirectUrl"] = null } };
    }

    private JsonObject CustomerProfile(OperationRequest request)
    {
        var user = User(request);
        var customer = Data["customers"]?[user];
        var preferences = _preferences.GetValueOrDefault(user);
        return new JsonObject
        {
            ["customer_profile"] = new JsonObject
            {
                ["__typename"] = "CustomerProfile",
                ["cosmosPlatformRoles"] = new JsonObject { ["__typename"] = "CustomerCosmosPlatformRoles", ["isReviewer"] = (bool?)customer?["isReviewer"] ?? false },
                ["firstName"] = (string?)customer?["firstName"] ?? user,
                ["lastName"] = (string?)customer?["lastName"] ?? "",
                ["email"] = (string?)customer?["email"] ?? user + "@localhost",
                ["nickname"] = (string?)customer?["nickname"] ?? user,
            },
            ["customer_storeSettings"] = new JsonObject { ["__typename"] = "CustomerStoreSettings", ["country"] = (string?)customer?["country"] ?? "US" },
            ["customer_preferences"] = new JsonObject
            {
                ["__typename"] = "CustomerPreferences",
                ["isMarketingOptedIn"] = preferences?["isMarketingOptedIn"]?.DeepClone(),
                ["isSharingProfileWithPartners"] = preferences?["isSharingProfileWithPartners"]?.DeepClone(),
            },
        };
    }

    private JsonObject UpdatePreference(OperationRequest request, string name)
    {
        var user = User(request);
        if (!_preferences.TryGetValue(user, out var preferences))
            _preferences[user] = preferences = new JsonObject();
        preferences[name] = request.Variables[name]?.DeepClone();
        return new JsonObject { ["customer_updatePreferences"] = true };
    }

    private JsonObject GetProductReview(OperationRequest request)
    {
        var user = User(request);
        var review = _reviews.GetValueOrDefault(Required(request, "productId"))?.GetValueOrDefault(user);
        return new JsonObject { ["productReviews_currentCustomerReview"] = review is null ? null : Review(review, user) };
    }

    private JsonObject SubmitProductReview(OperationRequest request)
    {
        var user = User(request);
        var product = FindProduct(request, "productId", "productType");
        if (!_reviews.TryGetValue((string)product["id"]!, out var reviews))
            _reviews[(string)product["id"]!] = reviews = new Dictionary<string, JsonObject>();

        var now = DateTime.UtcNow.ToString("O", CultureInfo.InvariantCulture);
        var existing = reviews.GetValueOrDefault(user);
        reviews[user] = new JsonObject
        {
            ["id"] = (string?)existing?["id"] ?? Guid.NewGuid().ToString("N"),
            ["customerId"] = user,
            ["customerName"] = Optional(request, "nickname") ?? user,
            ["reviewTitle"] = (string?)request.Variables["review"]?["title"],
            ["reviewText"] = (string?)request.Variables["review"]?["text"],
            ["rating"] = Required(request, "rating"),
            ["createdDate"] = (string?)existing?["createdDate"] ?? now,
            ["editedDate"] = existing is null ? null : now,
            ["productVersion"] = Optional(request, "productVersion"),
        };
        return new JsonObject { ["productReviews_submit"] = true };
    }

    private JsonObject DeleteProductReview(OperationRequest request)
    {
        var user = User(request);
        var removed = _reviews.GetValueOrDefault(Required(request, "productId"))?.Remove(user) ?? false;
        return new JsonObject { ["productReviews_deleteCustomerReview"] = removed };
    }

    // SearchElements and RecentElements: the filter's search, pack, ids and tag lists; recent ones come from the newest packs first.
    private JsonObject SearchElements(OperationRequest request, string field, bool recent)
    {
        var filter = request.Variables["filter"] as JsonObject;
        var search = (string?)filter?["search"];
        var packId = (string?)filter?["packId"];
        var bpmExact = (int?)filter?["bpmExact"];
        var bpmRange = filter?["bpmRange"];
        var isFree = (bool?)filter?["isFree"];
        var packs = Products.Where(p => (string?)p["productType"] == "elementPack").ToDictionary(p => (string)p["id"]!);
        var elements = Elements.Where(e =>
            (search is null || ((string?)e["title"] ?? "").Contains(search, StringComparison.OrdinalIgnoreCase))
            && (packId is null || (string?)e["packId"] == packId)
            && Matches(filter?["ids"], e["id"])
            && Matches(filter?["genres"], e["genres"])
            && Matches(filter?["instruments"], e["instruments"])
            && Matches(filter?["tags"], e["tags"])
            && (bpmExact is null || (int?)e["bpm"] == bpmExact)
            && (bpmRange is null || (int?)e["bpm"] is { } bpm && bpm >= ((int?)bpmRange["from"] ?? 0) && bpm <= ((int?)bpmRange["to"] ?? int.MaxValue))
            && KeyMatches(filter?["musicalKey"], e["musicalKey"])
            && (isFree is null || packs.TryGetValue((string?)e["packId"] ?? "", out var pack) && IsFree(pack) == isFree));
        var list = (recent
            ? elements.OrderByDescending(e => (string?)packs.GetValueOrDefault((string?)e["packId"] ?? "")?["releaseDate"], StringComparer.Ordinal)
            : (string?)request.Variables["orderBy"]?["direction"] == "desc"
                ? elements.OrderByDescending(e => (string?)e["title"], StringComparer.OrdinalIgnoreCase)
                : elements.OrderBy(e => (string?)e["title"], StringComparer.OrdinalIgnoreCase)).ToList();

        var locale = Optional(request, "locale");
        var (offset, limit) = Paging(request);
        return new JsonObject
        {
            [field] = new JsonObject
            {
                ["__typename"] = "ElementsSearchResult",
                ["items"] = new JsonArray([.. list.Skip(offset).Take(limit).Select(e => Element(e, packs.GetValueOrDefault((string?)e["packId"] ?? ""), request))]),
                ["totalCount"] = list.Count,
                ["genres"] = Counts(list, "genres", "ElementGenre", "genre"),
                ["instruments"] = Counts(list, "instruments", "ElementInstrument", "instrument"),
                ["tags"] = Counts(list, "tags", "ElementTag", "tag"),
            },
        };
    }

    private static readonly string[] KeyRoots = ["C", "Cs", "D", "Ds", "E", "F", "Fs", "G", "Gs", "A", "As", "B"];

    // musicalKey: {root, mode, closeKeyMaxOffset}: the mode if given, and a root at most that many semitones away.
    private static bool KeyMatches(JsonNode? wanted, JsonNode? key)
    {
        if (wanted is not JsonObject filter)
            return true;
        if (key is not JsonObject || (string?)filter["mode"] is { } mode && mode != (string?)key["mode"])
            return false;
        if ((string?)filter["root"] is not { } root)
            return true;
        var distance = Math.Abs(Array.IndexOf(KeyRoots, root) - Array.IndexOf(KeyRoots, (string?)key["root"]));
        return Math.Min(distance, 12 - distance) <= ((int?)filter["closeKeyMaxOffset"] ?? 0);
    }

    private static bool Matches(JsonNode? wanted, JsonNode? value) =>
        wanted is not JsonArray { Count: > 0 } list
        || list.Any(w => value is JsonArray values ? values.Any(v => (string?)v == (string?)w) : (string?)value == (string?)w);

    private static JsonArray Counts(List<JsonObject> elements, string field, string typeName, string name) =>
        new([.. elements.SelectMany(e => (e[field] as JsonArray ?? []).Select(v => (string?)v)).GroupBy(v => v)
            .Select(g => new JsonObject { ["__typename"] = typeName, [name] = g.Key, ["elementsCount"] = g.Count() })]);

    private JsonObject Element(JsonObject element, JsonObject? pack, OperationRequest request) => new()
    {
        ["__typename"] = "Element",
        ["id"] = (string?)element["id"],
        ["title"] = (string?)element["title"],
        ["bpm"] = element["bpm"]?.DeepClone(),
        ["musicalKey"] = element["musicalKey"] is JsonObject key
            ? new JsonObject { ["__typename"] = "ElementMusicalKey", ["mode"] = (string?)key["mode"], ["root"] = (string?)key["root"] }
            : null,
        ["audioFileRefreshUrl"] = FileUrl((string?)element["audioFileRefreshUrl"]),
        ["opusFileUrl"] = FileUrl((string?)element["opusFileUrl"]),
        ["waveFormAsciiString"] = (string?)element["waveFormAsciiString"],
        ["duration"] = element["duration"]?.DeepClone(),
        ["pack"] = pack is null ? null : new JsonObject
        {
            ["__typename"] = "ProductElementPack",
            ["id"] = (string?)pack["id"],
            ["title"] = Text(pack["title"], Optional(request, "locale")),
            ["iconImageUrl"] = (string?)pack["iconImageUrl"],
            ["partner"] = new JsonObject { ["__typename"] = "PartnerInfo", ["id"] = (string?)pack["partner"]?["id"], ["name"] = (string?)pack["partner"]?["name"] },
            ["singleElementPrice"] = ElementPriceNode(pack, request),
        },
    };

    private static JsonObject Review(JsonObject review, string? user)
    {
        var result = review.DeepClone().AsObject();
        result["__typename"] = "ProductReview";
        result["isCurrentCustomer"] = (string?)review["customerId"] == user;
        result["partnerResponse"] = null;
        return result;
    }

    // A product as the stub fragments and the search select it.
    private JsonObject Stub(JsonObject product, OperationRequest request)
    {
        var locale = Optional(request, "locale");
        var stub = CardProduct(product, locale, Optional(request, "country"), Optional(request, "os") ?? "win");
        // The variant asked for, else the product's first: a product published only as beta reads as beta.
        stub["productVersionType"] = Optional(request, "productVariant") ?? (string?)(product["variants"] as JsonArray)?.FirstOrDefault() ?? "release";
        stub["iconImageUrl"] = (string?)product["iconImageUrl"];
        stub["coverImageUrl"] = (string?)product["coverImageUrl"];
        stub["title"] = Text(product["title"], locale);
        stub["whatIsNew"] = Text(product["whatIsNew"], locale);
        if ((string?)product["productType"] == "elementPack")
            stub["cardImageUrl"] = (string?)product["cardImageUrl"];
        return stub;
    }

    private JsonObject FindProduct(OperationRequest request, string idVariable, string typeVariable)
    {
        var id = Required(request, idVariable);
        var type = Required(request, typeVariable);
        return Products.FirstOrDefault(p => (string?)p["id"] == id && (string?)p["productType"] == type) ?? throw NotFound(id);
    }

    // license: CheckoutLicenseInput {licenseId, licenseType, productType}.
    private (JsonObject Product, JsonObject License) FindLicense(OperationRequest request)
    {
        var licenseId = (string?)request.Variables["license"]?["licenseId"]
            ?? throw new GraphQLException("Variable \"$license\" of non-null type was not provided.", "BAD_USER_INPUT");
        foreach (var product in Products)
        {
            if ((product["licenses"] as JsonArray ?? []).FirstOrDefault(l => (string?)l!["id"] == licenseId) is JsonObject license)
                return (product, license);
        }

        throw new GraphQLException($"License \"{licenseId}\" was not found.", "NOT_FOUND");
    }

    // The price to pay: the discount if any, else the base price; a licence without prices is free.
    private static double Amount(JsonObject license, string currency)
    {
        if (license["prices"] is not JsonObject { Count: > 0 } prices)
            return 0;
        currency = prices.ContainsKey(currency) ? currency : prices.ContainsKey("USD") ? "USD" : prices.First().Key;
        return (double?)license["discountPrices"]?[currency] ?? (double)prices[currency]!;
    }

    private string Currency(string? country) =>
        country is not null && (string?)Data["countryCurrencies"]?[country] is { } currency ? currency : "USD";

    private static (int Offset, int Limit) Paging(OperationRequest request)
    {
        var paging = request.Variables["paging"] as JsonObject;
        var offset = (int?)paging?["offset"] ?? 0;
        var limit = (int?)paging?["limit"] ?? 20;
        if (offset < 0 || limit < 1 || limit > 500)
            throw new GraphQLException("paging: offset must be 0 or more and limit between 1 and 500.", "BAD_USER_INPUT");
        return (offset, limit);
    }

    private static JsonNode? WithTypeNames(JsonNode? node)
    {
        if (node is JsonObject obj)
        {
            foreach (var (name, value) in obj.ToList())
            {
                var typeName = name is "winProps" or "macProps"
                    ? (name == "winProps" ? "Win" : "Mac") + ((string?)obj["__typename"] == "ProductPlugin" ? "EffectProps" : "AppProps")
                    : FieldTypeNames.GetValueOrDefault(name);
                foreach (var child in value is JsonArray array ? array.OfType<JsonObject>() : value is JsonObject single ? [single] : [])
                {
                    if (typeName is not null && !child.ContainsKey("__typename"))
                        child["__typename"] = typeName;
                    WithTypeNames(child);
                }
            }
        }

        return node;
    }

    private JsonObject PartnerDetails(OperationRequest request)
    {
        var id = (string?)request.Variables["partnerId"]
            ?? throw new GraphQLException("Variable \"$partnerId\" of non-null type was not provided.", "BAD_USER_INPUT");
        var partner = Products.Select(p => p["partner"] as JsonObject).FirstOrDefault(p => (string?)p?["id"] == id)
            ?? throw new GraphQLException($"Partner '{id}' was not found.", "NOT_FOUND", new JsonObject { ["partner"] = null });
        return new JsonObject
        {
            ["partner"] = new JsonObject
            {
                ["__typename"] = "Partner",
                ["logoUrl"] = (string?)partner["logoUrl"],
                ["name"] = (string?)partner["name"],
                ["description"] = (string?)partner["description"],
            },
        };
    }
}
