/*
 * Immutable result objects for product, element, store and customer query responses: each class
 * takes all of its values through its constructor and exposes them through get-only properties,
 * with no checks, copying or conversion. Class names chain the path to the field they fill, so a
 * nested object such as a partner, license or asset must be built first and passed into the
 * constructor of the item that holds it, and items are built before the search result that lists
 * them. Several concrete classes share one interface per field path, and some implement more than
 * one interface, so a single instance can sit in lists typed for different queries. Nullable
 * annotations only mark which members may be absent; nothing checks them at runtime.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Item with the base product fields only, and no type-specific extras. It implements both the
    /// beta and the in-review item interfaces, so one instance can be placed in either search
    /// result's Items list without conversion; IProductBaseStub lets code that only needs the
    /// shared fields read it without knowing which query produced it.
    /// </summary>
    public class BetaProducts_Customer_betaProducts_search_Items_ProductApi : IBetaProducts_Customer_betaProducts_search_Items, IInReviewProducts_Customer_inReviewProducts_search_Items, IProductBaseStub
    {
        /// <summary>
        /// Stores each argument as given, with no null checks. Licenses may legitimately be null
        /// here, while partner is declared non-nullable but is not checked, so a null partner would
        /// be stored and only fail later when a reader dereferences Partner.
        /// </summary>
        public BetaProducts_Customer_betaProducts_search_Items_ProductApi(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        /// <summary>
        /// Holds the concrete type name supplied with the data; readers can switch on it instead of
        /// on the runtime class, so it should match the class actually chosen.
        /// </summary>
        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        /// <summary>
        /// Null means the license list was not supplied, which readers must treat differently from
        /// an empty list.
        /// </summary>
        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }
    }

    /// <summary>
    /// Application item for the beta and in-review queries: the base product fields plus
    /// application assets and Windows properties. It adds IProductApplicationStub to
    /// IProductBaseStub, so code typed against the application stub reaches AppAssets and WinProps
    /// without casting to this class.
    /// </summary>
    public class BetaProducts_Customer_betaProducts_search_Items_ProductApplication : IBetaProducts_Customer_betaProducts_search_Items, IInReviewProducts_Customer_inReviewProducts_search_Items, IProductApplicationStub, IProductBaseStub
    {
        /// <summary>
        /// The last two parameters are the only ones beyond the base item's eight; both may be null
        /// and are stored as given.
        /// </summary>
        public BetaProducts_Customer_betaProducts_search_Items_ProductApplication(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title, IReadOnlyList<IProductQuery_Products_Items_AppAssets>? appAssets, IProductQuery_Products_Items_WinProps? winProps)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            AppAssets = appAssets;
            WinProps = winProps;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        /// <summary>
        /// Null when no asset list came with the product; each entry carries an asset type, an
        /// optional package size and a version string.
        /// </summary>
        public IReadOnlyList<IProductQuery_Products_Items_AppAssets>? AppAssets { get; }

        /// <summary>
        /// Typed as the application-side Windows interface, not the effect-side one used by
        /// plugins, so a WinEffectProps instance cannot be assigned here.
        /// </summary>
        public IProductQuery_Products_Items_WinProps? WinProps { get; }
    }

    /// <summary>
    /// Element-pack item for the beta and in-review queries. Unlike the sibling item classes it
    /// implements no stub interface, so code reading through IProductBaseStub will not receive it,
    /// and it adds LatestVersion.
    /// </summary>
    public class BetaProducts_Customer_betaProducts_search_Items_ProductElementPack : IBetaProducts_Customer_betaProducts_search_Items, IInReviewProducts_Customer_inReviewProducts_search_Items
    {
        /// <summary>
        /// Here licenses is declared non-nullable, unlike the other item constructors in this
        /// group; a caller passing a list that may be missing has to supply an empty list to honour
        /// that declaration.
        /// </summary>
        public BetaProducts_Customer_betaProducts_search_Items_ProductElementPack(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses> licenses, ProductVersionType productVersionType, string iconImageUrl, string title, string latestVersion)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            LatestVersion = latestVersion;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        /// <summary>
        /// Non-nullable here, whereas the element-pack classes for search and updates declare their
        /// LatestVersion as nullable.
        /// </summary>
        public string LatestVersion { get; }
    }

    /// <summary>
    /// Tutorial item for the beta and in-review queries, reachable through IProductTutorialStub and
    /// IProductBaseStub; its extra field is the tutorial asset list.
    /// </summary>
    public class BetaProducts_Customer_betaProducts_search_Items_ProductTutorial : IBetaProducts_Customer_betaProducts_search_Items, IInReviewProducts_Customer_inReviewProducts_search_Items, IProductTutorialStub, IProductBaseStub
    {
        public BetaProducts_Customer_betaProducts_search_Items_ProductTutorial(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title, IReadOnlyList<IProductQuery_Products_Items_TutorialAssets> tutorialAssets)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            TutorialAssets = tutorialAssets;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        /// <summary>
        /// Declared non-nullable, so an absent list should be passed as empty; each entry holds
        /// only an optional file size.
        /// </summary>
        public IReadOnlyList<IProductQuery_Products_Items_TutorialAssets> TutorialAssets { get; }
    }

    /// <summary>
    /// Search result for the beta query: the page of items together with a separate total.
    /// </summary>
    public class BetaProducts_Customer_betaProducts_search_ProductsSearchResult : IBetaProducts_Customer_betaProducts_search
    {
        /// <summary>
        /// Both values are stored independently; nothing ties totalCount to items.Count, so for
        /// example 20 items with a total of 135 is accepted as is, and readers wanting the full
        /// count must use TotalCount rather than counting Items.
        /// </summary>
        public BetaProducts_Customer_betaProducts_search_ProductsSearchResult(IReadOnlyList<IBetaProducts_Customer_betaProducts_search_Items> items, int totalCount)
        {
            Items = items;
            TotalCount = totalCount;
        }

        /// <summary>
        /// Entries may be any class implementing the beta item interface, so readers distinguish
        /// them by runtime type or by each item's __typename.
        /// </summary>
        public IReadOnlyList<IBetaProducts_Customer_betaProducts_search_Items> Items { get; }

        public int TotalCount { get; }
    }

    /// <summary>
    /// Card media for an element pack on a home page section; either URL may be null, and each is
    /// stored independently.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps(string? cardImageUrl, string? cardVideoUrl)
        {
            CardImageUrl = cardImageUrl;
            CardVideoUrl = cardVideoUrl;
        }

        public string? CardImageUrl { get; }

        public string? CardVideoUrl { get; }
    }

    /// <summary>
    /// Hero card content for a home page section: an image URL, text and a video URL, all declared
    /// non-nullable and stored without checks.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps(string imageFileUrl, string text, string videoFileUrl)
        {
            ImageFileUrl = imageFileUrl;
            Text = text;
            VideoFileUrl = videoFileUrl;
        }

        public string ImageFileUrl { get; }

        public string Text { get; }

        public string VideoFileUrl { get; }
    }

    /// <summary>
    /// Application asset details used inside home page product cards, with a non-nullable Version,
    /// unlike the product-query counterpart where Version may be null.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(ApplicationAssetType assetType, double? packageFileSize, string version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public ApplicationAssetType AssetType { get; }

        /// <summary>
        /// Optional; null means no size was supplied, not a size of zero. The unit is not fixed by
        /// this class.
        /// </summary>
        public double? PackageFileSize { get; }

        public string Version { get; }
    }

    /// <summary>
    /// Purchase license inside a home page product card. It shares IProductLicense and
    /// IProductPurchaseLicenseFields with the product-query purchase license, so code that reads
    /// fields through those interfaces handles both the same way.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses, IProductLicense, IProductPurchaseLicenseFields
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense(string __typename, string id, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? price)
        {
            this.__typename = __typename;
            Id = id;
            Price = price;
        }

        public string __typename { get; }

        public string Id { get; }

        /// <summary>
        /// May be null, unlike the subscription license whose Price uses a different, non-nullable
        /// price interface.
        /// </summary>
        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? Price { get; }
    }

    /// <summary>
    /// Subscription license inside a home page product card: a billing cycle plus a price,
    /// reachable through IProductSubscriptionLicenseFields as well as the card license interface.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses, IProductLicense, IProductSubscriptionLicenseFields
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(string __typename, string id, BillingCycle billingCycle, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 price)
        {
            this.__typename = __typename;
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
        }

        public string __typename { get; }

        public string Id { get; }

        public BillingCycle BillingCycle { get; }

        /// <summary>
        /// Typed with the second price interface, distinct from the purchase license's price type,
        /// so the two prices cannot be swapped between license classes.
        /// </summary>
        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }
    }

    /// <summary>
    /// Usage-based license that carries only its type name; a reader learns nothing more than the
    /// license kind from it.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductUsageBasedLicense : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses, IProductLicense
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductUsageBasedLicense(string __typename)
        {
            this.__typename = __typename;
        }

        public string __typename { get; }
    }

    /// <summary>
    /// Partner for a home page product card; Name may be null here, whereas the product-query
    /// partner declares it non-nullable.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo(string? name)
        {
            Name = name;
        }

        public string? Name { get; }
    }

    /// <summary>
    /// Plugin asset details for home page product cards; same shape as the application asset class
    /// but typed by PluginAssetType.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(PluginAssetType assetType, double? packageFileSize, string version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public PluginAssetType AssetType { get; }

        public double? PackageFileSize { get; }

        public string Version { get; }
    }

    /// <summary>
    /// Audio preview for a home page card. It alone of the three preview classes also implements
    /// the audio-specific interface, so code typed against that interface receives audio previews
    /// only.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio(string assetFileUrl)
        {
            AssetFileUrl = assetFileUrl;
        }

        public string AssetFileUrl { get; }
    }

    /// <summary>
    /// Image preview for a home page card, holding only the file URL; only its runtime type
    /// separates it from the audio and video previews.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage(string assetFileUrl)
        {
            AssetFileUrl = assetFileUrl;
        }

        public string AssetFileUrl { get; }
    }

    /// <summary>
    /// Video preview for a home page card; same single field as the image and audio previews.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo(string assetFileUrl)
        {
            AssetFileUrl = assetFileUrl;
        }

        public string AssetFileUrl { get; }
    }

    /// <summary>
    /// Tutorial product as shown on a home page card, holding partner, subtitle, licenses and
    /// tutorial assets; it also implements a tutorial-specific card interface so readers can reach
    /// TutorialAssets without casting to the concrete class.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        /// <summary>
        /// All seven values are stored as passed; the partner, license and asset objects must
        /// already be built, since this constructor takes them ready-made.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial(string __typename, string id, ProductType productType, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, string subtitle, IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses, IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets> tutorialAssets)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            TutorialAssets = tutorialAssets;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string Subtitle { get; }

        /// <summary>
        /// Entries may be purchase, subscription or usage-based licenses, told apart by runtime
        /// type or __typename.
        /// </summary>
        public IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        public IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets> TutorialAssets { get; }
    }

    /// <summary>
    /// Tutorial asset for home page cards, carrying only an optional file size; null means no size
    /// was given.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets_TutorialAssetInfo : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets_TutorialAssetInfo(double? fileSize)
        {
            FileSize = fileSize;
        }

        public double? FileSize { get; }
    }

    /// <summary>
    /// Windows application properties for a home page card; both values are optional and stored as
    /// given.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps(string? applicationId, bool? displayInstallerUi)
        {
            ApplicationId = applicationId;
            DisplayInstallerUi = displayInstallerUi;
        }

        public string? ApplicationId { get; }

        public bool? DisplayInstallerUi { get; }
    }

    /// <summary>
    /// Windows effect properties for a home page card. Its fields match WinAppProps, but it
    /// implements the separate _1 interface, so the two are not interchangeable where either
    /// interface is required.
    /// </summary>
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps(string? applicationId, bool? displayInstallerUi)
        {
            ApplicationId = applicationId;
            DisplayInstallerUi = displayInstallerUi;
        }

        public string? ApplicationId { get; }

        public bool? DisplayInstallerUi { get; }
    }

    /// <summary>
    /// Root of the home page configuration; the order of HomePageSections is kept exactly as passed
    /// in.
    /// </summary>
    public class HomePage_Product_pages_configuration_ProductPagesConfiguration : IHomePage_Product_pages_configuration
    {
        public HomePage_Product_pages_configuration_ProductPagesConfiguration(IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections> homePageSections)
        {
            HomePageSections = homePageSections;
        }

        public IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections> HomePageSections { get; }
    }

    /// <summary>
    /// Order lookup result holding only the order status value.
    /// </summary>
    public class OrderStatus_Store_getOrder_Order : IOrderStatus_Store_getOrder
    {
        public OrderStatus_Store_getOrder_Order(OrderStatus status)
        {
            Status = status;
        }

        public OrderStatus Status { get; }
    }

    /// <summary>
    /// Product reference the product query reported as invalid; ProductId may be null here, whereas
    /// the updates query declares its counterpart non-nullable.
    /// </summary>
    public class ProductQuery_Products_InvalidProductRefs_ProductRef : IProductQuery_Products_InvalidProductRefs
    {
        public ProductQuery_Products_InvalidProductRefs_ProductRef(string? productId, ProductType productType)
        {
            ProductId = productId;
            ProductType = productType;
        }

        public string? ProductId { get; }

        public ProductType ProductType { get; }
    }

    /// <summary>
    /// Application asset for product-query items; Version may be null here, unlike the home page
    /// variant.
    /// </summary>
    public class ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo : IProductQuery_Products_Items_AppAssets
    {
        public ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo(ApplicationAssetType assetType, double? packageFileSize, string? version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public ApplicationAssetType AssetType { get; }

        public double? PackageFileSize { get; }

        public string? Version { get; }
    }

    /// <summary>
    /// Purchase license for product-query items. It reuses the home page price interface for Price,
    /// so a price object built for home page cards can be passed straight in.
    /// </summary>
    public class ProductQuery_Products_Items_Licenses_ProductPurchaseLicense : IProductQuery_Products_Items_Licenses, IProductLicense, IProductPurchaseLicenseFields
    {
        public ProductQuery_Products_Items_Licenses_ProductPurchaseLicense(string __typename, string id, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? price)
        {
            this.__typename = __typename;
            Id = id;
            Price = price;
        }

        public string __typename { get; }

        public string Id { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? Price { get; }
    }

    /// <summary>
    /// Subscription license for product-query items, sharing the subscription-fields interface and
    /// the second home page price type with the card variant.
    /// </summary>
    public class ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense : IProductQuery_Products_Items_Licenses, IProductLicense, IProductSubscriptionLicenseFields
    {
        public ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense(string __typename, string id, BillingCycle billingCycle, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 price)
        {
            this.__typename = __typename;
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
        }

        public string __typename { get; }

        public string Id { get; }

        public BillingCycle BillingCycle { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }
    }

    /// <summary>
    /// Usage-based license for product-query items; as in the card variant, only the type name is
    /// carried.
    /// </summary>
    public class ProductQuery_Products_Items_Licenses_ProductUsageBasedLicense : IProductQuery_Products_Items_Licenses, IProductLicense
    {
        public ProductQuery_Products_Items_Licenses_ProductUsageBasedLicense(string __typename)
        {
            this.__typename = __typename;
        }

        public string __typename { get; }
    }

    /// <summary>
    /// Partner for product-query items, with a non-nullable Name. Every item class in the beta,
    /// search and updates groups takes its partner through this interface.
    /// </summary>
    public class ProductQuery_Products_Items_Partner_PartnerInfo : IProductQuery_Products_Items_Partner
    {
        public ProductQuery_Products_Items_Partner_PartnerInfo(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// Plugin asset for product-query items; Version may be null, and a null PackageFileSize means
    /// no size was supplied.
    /// </summary>
    public class ProductQuery_Products_Items_PluginAssets_PluginAssetInfo : IProductQuery_Products_Items_PluginAssets
    {
        public ProductQuery_Products_Items_PluginAssets_PluginAssetInfo(PluginAssetType assetType, double? packageFileSize, string? version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public PluginAssetType AssetType { get; }

        public double? PackageFileSize { get; }

        public string? Version { get; }
    }

    /// <summary>
    /// Tutorial asset for product-query items; the only field is an optional file size.
    /// </summary>
    public class ProductQuery_Products_Items_TutorialAssets_TutorialAssetInfo : IProductQuery_Products_Items_TutorialAssets
    {
        public ProductQuery_Products_Items_TutorialAssets_TutorialAssetInfo(double? fileSize)
        {
            FileSize = fileSize;
        }

        public double? FileSize { get; }
    }

    /// <summary>
    /// Windows application properties for product-query items. ApplicationId is non-nullable here,
    /// unlike the home page variant where it may be null.
    /// </summary>
    public class ProductQuery_Products_Items_WinProps_WinAppProps : IProductQuery_Products_Items_WinProps
    {
        public ProductQuery_Products_Items_WinProps_WinAppProps(string applicationId, bool? displayInstallerUi)
        {
            ApplicationId = applicationId;
            DisplayInstallerUi = displayInstallerUi;
        }

        public string ApplicationId { get; }

        public bool? DisplayInstallerUi { get; }
    }

    /// <summary>
    /// Windows effect properties for product-query items, implementing the _1 interface that
    /// ProductSearch plugin items expect for WinProps.
    /// </summary>
    public class ProductQuery_Products_Items_WinProps_WinEffectProps : IProductQuery_Products_Items_WinProps_1
    {
        public ProductQuery_Products_Items_WinProps_WinEffectProps(string applicationId, bool? displayInstallerUi)
        {
            ApplicationId = applicationId;
            DisplayInstallerUi = displayInstallerUi;
        }

        public string ApplicationId { get; }

        public bool? DisplayInstallerUi { get; }
    }

    /// <summary>
    /// Compact search item carrying only id, type, icon and title, with no type-name string; the
    /// runtime class is the only marker of the product kind.
    /// </summary>
    public class ProductSearchInline_Products_search_Items_ProductApi : IProductSearchInline_Products_search_Items
    {
        public ProductSearchInline_Products_search_Items_ProductApi(string id, ProductType productType, string iconImageUrl, string title)
        {
            Id = id;
            ProductType = productType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        public string Id { get; }

        public ProductType ProductType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }
    }

    /// <summary>
    /// Compact application item; it also implements an application-specific interface, so code
    /// typed against that interface can pick these out of a mixed list.
    /// </summary>
    public class ProductSearchInline_Products_search_Items_ProductApplication : IProductSearchInline_Products_search_Items_ProductApplication, IProductSearchInline_Products_search_Items
    {
        public ProductSearchInline_Products_search_Items_ProductApplication(string id, ProductType productType, string iconImageUrl, string title)
        {
            Id = id;
            ProductType = productType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        public string Id { get; }

        public ProductType ProductType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }
    }

    /// <summary>
    /// Compact element-pack item, additionally exposed through its element-pack interface.
    /// </summary>
    public class ProductSearchInline_Products_search_Items_ProductElementPack : IProductSearchInline_Products_search_Items_ProductElementPack, IProductSearchInline_Products_search_Items
    {
        public ProductSearchInline_Products_search_Items_ProductElementPack(string id, ProductType productType, string iconImageUrl, string title)
        {
            Id = id;
            ProductType = productType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        public string Id { get; }

        public ProductType ProductType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }
    }

    /// <summary>
    /// Compact library item, additionally exposed through its library interface.
    /// </summary>
    public class ProductSearchInline_Products_search_Items_ProductLibrary : IProductSearchInline_Products_search_Items_ProductLibrary, IProductSearchInline_Products_search_Items
    {
        public ProductSearchInline_Products_search_Items_ProductLibrary(string id, ProductType productType, string iconImageUrl, string title)
        {
            Id = id;
            ProductType = productType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        public string Id { get; }

        public ProductType ProductType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }
    }

    /// <summary>
    /// Compact plugin item, additionally exposed through its plugin interface.
    /// </summary>
    public class ProductSearchInline_Products_search_Items_ProductPlugin : IProductSearchInline_Products_search_Items_ProductPlugin, IProductSearchInline_Products_search_Items
    {
        public ProductSearchInline_Products_search_Items_ProductPlugin(string id, ProductType productType, string iconImageUrl, string title)
        {
            Id = id;
            ProductType = productType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        public string Id { get; }

        public ProductType ProductType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }
    }

    /// <summary>
    /// Compact project item; unlike the application, element-pack, library and plugin variants it
    /// has no kind-specific interface, so only a type check tells it apart.
    /// </summary>
    public class ProductSearchInline_Products_search_Items_ProductProject : IProductSearchInline_Products_search_Items
    {
        public ProductSearchInline_Products_search_Items_ProductProject(string id, ProductType productType, string iconImageUrl, string title)
        {
            Id = id;
            ProductType = productType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        public string Id { get; }

        public ProductType ProductType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }
    }

    /// <summary>
    /// Compact tutorial item, likewise without a kind-specific interface.
    /// </summary>
    public class ProductSearchInline_Products_search_Items_ProductTutorial : IProductSearchInline_Products_search_Items
    {
        public ProductSearchInline_Products_search_Items_ProductTutorial(string id, ProductType productType, string iconImageUrl, string title)
        {
            Id = id;
            ProductType = productType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        public string Id { get; }

        public ProductType ProductType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }
    }

    /// <summary>
    /// Compact search result: the item list alone, with no total count, so the only count available
    /// is Items.Count.
    /// </summary>
    public class ProductSearchInline_Products_search_ProductsSearchResult : IProductSearchInline_Products_search
    {
        public ProductSearchInline_Products_search_ProductsSearchResult(IReadOnlyList<IProductSearchInline_Products_search_Items> items)
        {
            Items = items;
        }

        public IReadOnlyList<IProductSearchInline_Products_search_Items> Items { get; }
    }

    /// <summary>
    /// Audio preview for full search items; only the runtime class separates it from the image and
    /// video previews, which have the same single URL field.
    /// </summary>
    public class ProductSearch_Products_search_Items_Previews_ProductPreviewAudio : IProductSearch_Products_search_Items_Previews
    {
        public ProductSearch_Products_search_Items_Previews_ProductPreviewAudio(string assetFileUrl)
        {
            AssetFileUrl = assetFileUrl;
        }

        public string AssetFileUrl { get; }
    }

    /// <summary>
    /// Image preview for full search items.
    /// </summary>
    public class ProductSearch_Products_search_Items_Previews_ProductPreviewImage : IProductSearch_Products_search_Items_Previews
    {
        public ProductSearch_Products_search_Items_Previews_ProductPreviewImage(string assetFileUrl)
        {
            AssetFileUrl = assetFileUrl;
        }

        public string AssetFileUrl { get; }
    }

    /// <summary>
    /// Video preview for full search items.
    /// </summary>
    public class ProductSearch_Products_search_Items_Previews_ProductPreviewVideo : IProductSearch_Products_search_Items_Previews
    {
        public ProductSearch_Products_search_Items_Previews_ProductPreviewVideo(string assetFileUrl)
        {
            AssetFileUrl = assetFileUrl;
        }

        public string AssetFileUrl { get; }
    }

    /// <summary>
    /// Full search item for an API product: the base fields plus cover image and optional subtitle,
    /// readable through IProductBaseStub.
    /// </summary>
    public class ProductSearch_Products_search_Items_ProductApi : IProductSearch_Products_search_Items, IProductBaseStub
    {
        /// <summary>
        /// The cover image URL is declared non-nullable while subtitle may be null; both are stored
        /// without checks.
        /// </summary>
        public ProductSearch_Products_search_Items_ProductApi(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title, string coverImageUrl, string? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            CoverImageUrl = coverImageUrl;
            Subtitle = subtitle;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public string CoverImageUrl { get; }

        public string? Subtitle { get; }
    }

    /// <summary>
    /// Full search application item. It adds cover image and subtitle to the beta application
    /// fields, and the application stub interface lets shared code read AppAssets and WinProps the
    /// same way as for beta and update items.
    /// </summary>
    public class ProductSearch_Products_search_Items_ProductApplication : IProductSearch_Products_search_Items_ProductApplication, IProductSearch_Products_search_Items, IProductApplicationStub, IProductBaseStub
    {
        public ProductSearch_Products_search_Items_ProductApplication(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title, IReadOnlyList<IProductQuery_Products_Items_AppAssets>? appAssets, IProductQuery_Products_Items_WinProps? winProps, string coverImageUrl, string? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            AppAssets = appAssets;
            WinProps = winProps;
            CoverImageUrl = coverImageUrl;
            Subtitle = subtitle;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public IReadOnlyList<IProductQuery_Products_Items_AppAssets>? AppAssets { get; }

        public IProductQuery_Products_Items_WinProps? WinProps { get; }

        public string CoverImageUrl { get; }

        public string? Subtitle { get; }
    }

    /// <summary>
    /// Full search element-pack item with the widest field set in the file: latest version, cover
    /// image, subtitle, preview list and card image. It implements no stub interface, so code
    /// reading through IProductBaseStub will not receive it.
    /// </summary>
    public class ProductSearch_Products_search_Items_ProductElementPack : IProductSearch_Products_search_Items_ProductElementPack, IProductSearch_Products_search_Items
    {
        /// <summary>
        /// Thirteen parameters stored in order; previews is declared non-nullable, so a product
        /// without previews should be passed an empty list, while latestVersion, subtitle and
        /// cardImageUrl may be null.
        /// </summary>
        public ProductSearch_Products_search_Items_ProductElementPack(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title, string? latestVersion, string coverImageUrl, string? subtitle, IReadOnlyList<IProductSearch_Products_search_Items_Previews> previews, string? cardImageUrl)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            LatestVersion = latestVersion;
            CoverImageUrl = coverImageUrl;
            Subtitle = subtitle;
            Previews = previews;
            CardImageUrl = cardImageUrl;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public string? LatestVersion { get; }

        public string CoverImageUrl { get; }

        public string? Subtitle { get; }

        /// <summary>
        /// Entries are audio, image or video preview objects from the search-preview group, in the
        /// order supplied.
        /// </summary>
        public IReadOnlyList<IProductSearch_Products_search_Items_Previews> Previews { get; }

        public string? CardImageUrl { get; }
    }

    /// <summary>
    /// Full search library item: base fields plus an optional latest version and download size,
    /// reachable through IProductLibraryStub and IProductBaseStub.
    /// </summary>
    public class ProductSearch_Products_search_Items_ProductLibrary : IProductSearch_Products_search_Items_ProductLibrary, IProductSearch_Products_search_Items, IProductLibraryStub, IProductBaseStub
    {
        public ProductSearch_Products_search_Items_ProductLibrary(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title, string? latestVersion, double? downloadSize, string coverImageUrl, string? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            LatestVersion = latestVersion;
            DownloadSize = downloadSize;
            CoverImageUrl = coverImageUrl;
            Subtitle = subtitle;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public string? LatestVersion { get; }

        /// <summary>
        /// Null means no size was supplied; the unit is not fixed by this class.
        /// </summary>
        public double? DownloadSize { get; }

        public string CoverImageUrl { get; }

        public string? Subtitle { get; }
    }

    /// <summary>
    /// Full search plugin item with plugin assets and Windows effect properties, exposed through
    /// IProductPluginStub and IProductBaseStub.
    /// </summary>
    public class ProductSearch_Products_search_Items_ProductPlugin : IProductSearch_Products_search_Items_ProductPlugin, IProductSearch_Products_search_Items, IProductPluginStub, IProductBaseStub
    {
        public ProductSearch_Products_search_Items_ProductPlugin(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title, IReadOnlyList<IProductQuery_Products_Items_PluginAssets>? pluginAssets, IProductQuery_Products_Items_WinProps_1? winProps, string coverImageUrl, string? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            PluginAssets = pluginAssets;
            WinProps = winProps;
            CoverImageUrl = coverImageUrl;
            Subtitle = subtitle;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public IReadOnlyList<IProductQuery_Products_Items_PluginAssets>? PluginAssets { get; }

        /// <summary>
        /// Uses the _1 Windows interface, so it takes a WinEffectProps instance rather than the
        /// WinAppProps used by applications.
        /// </summary>
        public IProductQuery_Products_Items_WinProps_1? WinProps { get; }

        public string CoverImageUrl { get; }

        public string? Subtitle { get; }
    }

    /// <summary>
    /// Full search project item: base fields plus cover image and subtitle, with no type-specific
    /// extras.
    /// </summary>
    public class ProductSearch_Products_search_Items_ProductProject : IProductSearch_Products_search_Items, IProductBaseStub
    {
        public ProductSearch_Products_search_Items_ProductProject(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title, string coverImageUrl, string? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            CoverImageUrl = coverImageUrl;
            Subtitle = subtitle;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public string CoverImageUrl { get; }

        public string? Subtitle { get; }
    }

    /// <summary>
    /// Full search tutorial item: base fields, a non-nullable tutorial asset list, cover image and
    /// subtitle.
    /// </summary>
    public class ProductSearch_Products_search_Items_ProductTutorial : IProductSearch_Products_search_Items, IProductTutorialStub, IProductBaseStub
    {
        public ProductSearch_Products_search_Items_ProductTutorial(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title, IReadOnlyList<IProductQuery_Products_Items_TutorialAssets> tutorialAssets, string coverImageUrl, string? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            TutorialAssets = tutorialAssets;
            CoverImageUrl = coverImageUrl;
            Subtitle = subtitle;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public IReadOnlyList<IProductQuery_Products_Items_TutorialAssets> TutorialAssets { get; }

        public string CoverImageUrl { get; }

        public string? Subtitle { get; }
    }

    /// <summary>
    /// Full search result pairing the item page with a total; as with the beta result, TotalCount
    /// is stored apart from Items and may differ from Items.Count.
    /// </summary>
    public class ProductSearch_Products_search_ProductsSearchResult : IProductSearch_Products_search
    {
        public ProductSearch_Products_search_ProductsSearchResult(IReadOnlyList<IProductSearch_Products_search_Items> items, int totalCount)
        {
            Items = items;
            TotalCount = totalCount;
        }

        public IReadOnlyList<IProductSearch_Products_search_Items> Items { get; }

        public int TotalCount { get; }
    }

    /// <summary>
    /// Product reference the updates query reported as invalid; both fields are non-nullable here.
    /// </summary>
    public class ProductUpdates_Products_InvalidProductRefs_ProductRef : IProductUpdates_Products_InvalidProductRefs
    {
        public ProductUpdates_Products_InvalidProductRefs_ProductRef(string productId, ProductType productType)
        {
            ProductId = productId;
            ProductType = productType;
        }

        public string ProductId { get; }

        public ProductType ProductType { get; }
    }

    /// <summary>
    /// Update item for an API product, carrying only the base fields and no release notes.
    /// </summary>
    public class ProductUpdates_Products_Items_ProductApi : IProductUpdates_Products_Items, IProductBaseStub
    {
        public ProductUpdates_Products_Items_ProductApi(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }
    }

    /// <summary>
    /// Update item for an application, adding WhatIsNew to the application fields; it also
    /// implements an application-specific updates interface and IProductApplicationStub, so shared
    /// code reads its assets the same way as for search items.
    /// </summary>
    public class ProductUpdates_Products_Items_ProductApplication : IProductUpdates_Products_Items_ProductApplication, IProductUpdates_Products_Items, IProductApplicationStub, IProductBaseStub
    {
        public ProductUpdates_Products_Items_ProductApplication(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title, IReadOnlyList<IProductQuery_Products_Items_AppAssets>? appAssets, IProductQuery_Products_Items_WinProps? winProps, string whatIsNew)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            AppAssets = appAssets;
            WinProps = winProps;
            WhatIsNew = whatIsNew;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public IReadOnlyList<IProductQuery_Products_Items_AppAssets>? AppAssets { get; }

        public IProductQuery_Products_Items_WinProps? WinProps { get; }

        /// <summary>
        /// Declared non-nullable here, whereas the hidden-product application result allows
        /// WhatIsNew to be null.
        /// </summary>
        public string WhatIsNew { get; }
    }

    /// <summary>
    /// Update item for an element pack with optional latest version and required WhatIsNew; like
    /// the other element-pack classes it implements no stub interface.
    /// </summary>
    public class ProductUpdates_Products_Items_ProductElementPack : IProductUpdates_Products_Items_ProductElementPack, IProductUpdates_Products_Items
    {
        public ProductUpdates_Products_Items_ProductElementPack(string __typename, string id, ProductType productType, IProductQuery_Products_Items_Partner partner, IReadOnlyList<IProductQuery_Products_Items_Licenses>? licenses, ProductVersionType productVersionType, string iconImageUrl, string title, string? latestVersion, string whatIsNew)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            LatestVersion = latestVersion;
            WhatIsNew = whatIsNew;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public string? LatestVersion { get; }

        public string WhatIsNew { get; }
    }

    /// <summary>
    /// Updates response holding two separate lists: valid product items and references that could
    /// not be resolved. The constructor does not cross-check them, so a product could appear in
    /// both.
    /// </summary>
    public class ProductUpdates_Products_ProductsResponse : IProductUpdates_Products
    {
        public ProductUpdates_Products_ProductsResponse(IReadOnlyList<IProductUpdates_Products_Items> items, IReadOnlyList<IProductUpdates_Products_InvalidProductRefs> invalidProductRefs)
        {
            Items = items;
            InvalidProductRefs = invalidProductRefs;
        }

        public IReadOnlyList<IProductUpdates_Products_Items> Items { get; }

        public IReadOnlyList<IProductUpdates_Products_InvalidProductRefs> InvalidProductRefs { get; }
    }

    /// <summary>
    /// Partner reply attached to the current user's review, holding only the reply text.
    /// </summary>
    public class Product_Product_CurrentUserReview_PartnerResponse_ProductReviewPartnerResponse : IProduct_Product_CurrentUserReview_PartnerResponse
    {
        public Product_Product_CurrentUserReview_PartnerResponse_ProductReviewPartnerResponse(string responseText)
        {
            ResponseText = responseText;
        }

        public string ResponseText { get; }
    }

    /// <summary>
    /// macOS application properties, holding the minimum supported OS version through the
    /// application-side interface.
    /// </summary>
    public class Product_Product_MacProps_MacAppProps : IProduct_Product_MacProps
    {
        public Product_Product_MacProps_MacAppProps(IProduct_Product_MacProps_MinSupportedVersion minSupportedVersion)
        {
            MinSupportedVersion = minSupportedVersion;
        }

        public IProduct_Product_MacProps_MinSupportedVersion MinSupportedVersion { get; }
    }

    /// <summary>
    /// macOS effect properties; same shape as MacAppProps but typed with the _1 version interface,
    /// so each takes only its matching version class.
    /// </summary>
    public class Product_Product_MacProps_MacEffectProps : IProduct_Product_MacProps_1
    {
        public Product_Product_MacProps_MacEffectProps(IProduct_Product_MacProps_MinSupportedVersion_1 minSupportedVersion)
        {
            MinSupportedVersion = minSupportedVersion;
        }

        public IProduct_Product_MacProps_MinSupportedVersion_1 MinSupportedVersion { get; }
    }

    /// <summary>
    /// Minimum macOS version for applications, carried as a version name string with no parsing.
    /// </summary>
    public class Product_Product_MacProps_MinSupportedVersion_OsVersion : IProduct_Product_MacProps_MinSupportedVersion
    {
        public Product_Product_MacProps_MinSupportedVersion_OsVersion(string versionName)
        {
            VersionName = versionName;
        }

        public string VersionName { get; }
    }

    /// <summary>
    /// Minimum macOS version for effects; identical fields, separate interface from the application
    /// variant.
    /// </summary>
    public class Product_Product_MacProps_MinSupportedVersion_OsVersion_1 : IProduct_Product_MacProps_MinSupportedVersion_1
    {
        public Product_Product_MacProps_MinSupportedVersion_OsVersion_1(string versionName)
        {
            VersionName = versionName;
        }

        public string VersionName { get; }
    }

    /// <summary>
    /// Audio preview for a single product, also exposed through its audio-specific interface, like
    /// the home page audio preview.
    /// </summary>
    public class Product_Product_Previews_ProductPreviewAudio_1 : IProduct_Product_Previews_ProductPreviewAudio_1, IProduct_Product_Previews_1
    {
        public Product_Product_Previews_ProductPreviewAudio_1(string assetFileUrl)
        {
            AssetFileUrl = assetFileUrl;
        }

        public string AssetFileUrl { get; }
    }

    /// <summary>
    /// Image preview for a single product, with only the file URL.
    /// </summary>
    public class Product_Product_Previews_ProductPreviewImage_1 : IProduct_Product_Previews_1
    {
        public Product_Product_Previews_ProductPreviewImage_1(string assetFileUrl)
        {
            AssetFileUrl = assetFileUrl;
        }

        public string AssetFileUrl { get; }
    }

    /// <summary>
    /// Video preview for a single product, with only the file URL.
    /// </summary>
    public class Product_Product_Previews_ProductPreviewVideo_1 : IProduct_Product_Previews_1
    {
        public Product_Product_Previews_ProductPreviewVideo_1(string assetFileUrl)
        {
            AssetFileUrl = assetFileUrl;
        }

        public string AssetFileUrl { get; }
    }

    /// <summary>
    /// Minimum Windows version name for the first Windows version interface; the name string is
    /// stored without parsing.
    /// </summary>
    public class Product_Product_WinProps_MinSupportedVersion_OsVersion : IProduct_Product_WinProps_MinSupportedVersion
    {
        public Product_Product_WinProps_MinSupportedVersion_OsVersion(string versionName)
        {
            VersionName = versionName;
        }

        public string VersionName { get; }
    }

    /// <summary>
    /// Minimum Windows version name for the _1 interface, parallel to the macOS pair above.
    /// </summary>
    public class Product_Product_WinProps_MinSupportedVersion_OsVersion_1 : IProduct_Product_WinProps_MinSupportedVersion_1
    {
        public Product_Product_WinProps_MinSupportedVersion_OsVersion_1(string versionName)
        {
            VersionName = versionName;
        }

        public string VersionName { get; }
    }

    /// <summary>
    /// Tax information in a checkout preview, holding only the tax behaviour value.
    /// </summary>
    public class PurchaseElementsPreview_Store_checkoutElementsPreview_Tax_TaxInfo : IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax
    {
        public PurchaseElementsPreview_Store_checkoutElementsPreview_Tax_TaxInfo(TaxBehaviour taxBehaviour)
        {
            TaxBehaviour = taxBehaviour;
        }

        public TaxBehaviour TaxBehaviour { get; }
    }

    /// <summary>
    /// Outcome of an element checkout, holding only the result status.
    /// </summary>
    public class PurchaseElements_Store_checkoutElements_CheckoutResult : IPurchaseElements_Store_checkoutElements
    {
        public PurchaseElements_Store_checkoutElements_CheckoutResult(CheckoutResultStatus status)
        {
            Status = status;
        }

        public CheckoutResultStatus Status { get; }
    }

    /// <summary>
    /// Genre facet for recent elements: a genre string and how many elements carry it, stored as
    /// given with no range check.
    /// </summary>
    public class RecentElements_Elements_recent_search_Genres_ElementGenre : IRecentElements_Elements_recent_search_Genres
    {
        public RecentElements_Elements_recent_search_Genres_ElementGenre(int elementsCount, string genre)
        {
            ElementsCount = elementsCount;
            Genre = genre;
        }

        public int ElementsCount { get; }

        public string Genre { get; }
    }

    /// <summary>
    /// Instrument facet for recent elements, pairing an instrument string with its element count.
    /// </summary>
    public class RecentElements_Elements_recent_search_Instruments_ElementInstrument : IRecentElements_Elements_recent_search_Instruments
    {
        public RecentElements_Elements_recent_search_Instruments_ElementInstrument(int elementsCount, string instrument)
        {
            ElementsCount = elementsCount;
            Instrument = instrument;
        }

        public int ElementsCount { get; }

        public string Instrument { get; }
    }

    /// <summary>
    /// Tag facet for recent elements, pairing a tag string with its element count.
    /// </summary>
    public class RecentElements_Elements_recent_search_Tags_ElementTag : IRecentElements_Elements_recent_search_Tags
    {
        public RecentElements_Elements_recent_search_Tags_ElementTag(int elementsCount, string tag)
        {
            ElementsCount = elementsCount;
            Tag = tag;
        }

        public int ElementsCount { get; }

        public string Tag { get; }
    }

    /// <summary>
    /// Element search result combining facet lists for genres, instruments and tags with the
    /// matching items and a total count.
    /// </summary>
    public class SearchElements_Elements_search_ElementsSearchResult : ISearchElements_Elements_search
    {
        /// <summary>
        /// All five values are stored independently; the facet counts, TotalCount and Items.Count
        /// are not reconciled, so readers must not derive one from another.
        /// </summary>
        public SearchElements_Elements_search_ElementsSearchResult(IReadOnlyList<ISearchElements_Elements_search_Genres> genres, IReadOnlyList<ISearchElements_Elements_search_Instruments> instruments, IReadOnlyList<ISearchElements_Elements_search_Tags> tags, int totalCount, IReadOnlyList<ISearchElements_Elements_search_Items> items)
        {
            Genres = genres;
            Instruments = instruments;
            Tags = tags;
            TotalCount = totalCount;
            Items = items;
        }

        public IReadOnlyList<ISearchElements_Elements_search_Genres> Genres { get; }

        public IReadOnlyList<ISearchElements_Elements_search_Instruments> Instruments { get; }

        public IReadOnlyList<ISearchElements_Elements_search_Tags> Tags { get; }

        public int TotalCount { get; }

        public IReadOnlyList<ISearchElements_Elements_search_Items> Items { get; }
    }

    /// <summary>
    /// Genre facet for element search; same shape as the recent-elements genre but a separate
    /// interface, so the two are not interchangeable.
    /// </summary>
    public class SearchElements_Elements_search_Genres_ElementGenre : ISearchElements_Elements_search_Genres
    {
        public SearchElements_Elements_search_Genres_ElementGenre(int elementsCount, string genre)
        {
            ElementsCount = elementsCount;
            Genre = genre;
        }

        public int ElementsCount { get; }

        public string Genre { get; }
    }

    /// <summary>
    /// Instrument facet for element search.
    /// </summary>
    public class SearchElements_Elements_search_Instruments_ElementInstrument : ISearchElements_Elements_search_Instruments
    {
        public SearchElements_Elements_search_Instruments_ElementInstrument(int elementsCount, string instrument)
        {
            ElementsCount = elementsCount;
            Instrument = instrument;
        }

        public int ElementsCount { get; }

        public string Instrument { get; }
    }

    /// <summary>
    /// Musical key of a found element, stored as separate mode and root values; the class does not
    /// combine or validate them.
    /// </summary>
    public class SearchElements_Elements_search_Items_MusicalKey_ElementMusicalKey : ISearchElements_Elements_search_Items_MusicalKey
    {
        public SearchElements_Elements_search_Items_MusicalKey_ElementMusicalKey(MusicalKeyMode mode, MusicalKeyRoot root)
        {
            Mode = mode;
            Root = root;
        }

        public MusicalKeyMode Mode { get; }

        public MusicalKeyRoot Root { get; }
    }

    /// <summary>
    /// Partner of the pack an element belongs to, carrying both an id and a name, unlike the
    /// product partner classes that hold only a name.
    /// </summary>
    public class SearchElements_Elements_search_Items_Pack_Partner_PartnerInfo : ISearchElements_Elements_search_Items_Pack_Partner
    {
        public SearchElements_Elements_search_Items_Pack_Partner_PartnerInfo(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        public string Name { get; }
    }

    /// <summary>
    /// Tag facet for element search.
    /// </summary>
    public class SearchElements_Elements_search_Tags_ElementTag : ISearchElements_Elements_search_Tags
    {
        public SearchElements_Elements_search_Tags_ElementTag(int elementsCount, string tag)
        {
            ElementsCount = elementsCount;
            Tag = tag;
        }

        public int ElementsCount { get; }

        public string Tag { get; }
    }

    /// <summary>
    /// Hidden-product result for an API product; it holds no data, so its runtime type is the only
    /// information it carries.
    /// </summary>
    public class ZalraVexProduct_Product_getHidden_ProductApi : IZalraVexProduct_Product_getHidden
    {
        public ZalraVexProduct_Product_getHidden_ProductApi()
        {
        }
    }

    /// <summary>
    /// Hidden-product result for an application and the only hidden-product class with a field; it
    /// also implements an application-specific interface so readers can reach WhatIsNew without
    /// casting to this class.
    /// </summary>
    public class ZalraVexProduct_Product_getHidden_ProductApplication : IZalraVexProduct_Product_getHidden_ProductApplication, IZalraVexProduct_Product_getHidden
    {
        public ZalraVexProduct_Product_getHidden_ProductApplication(string? whatIsNew)
        {
            WhatIsNew = whatIsNew;
        }

        /// <summary>
        /// May be null, meaning no release notes were supplied.
        /// </summary>
        public string? WhatIsNew { get; }
    }

    /// <summary>
    /// Data-free hidden-product result for an element pack; only its type identifies the kind.
    /// </summary>
    public class ZalraVexProduct_Product_getHidden_ProductElementPack : IZalraVexProduct_Product_getHidden
    {
        public ZalraVexProduct_Product_getHidden_ProductElementPack()
        {
        }
    }

    /// <summary>
    /// Data-free hidden-product result for a library.
    /// </summary>
    public class ZalraVexProduct_Product_getHidden_ProductLibrary : IZalraVexProduct_Product_getHidden
    {
        public ZalraVexProduct_Product_getHidden_ProductLibrary()
        {
        }
    }

    /// <summary>
    /// Data-free hidden-product result for a plugin.
    /// </summary>
    public class ZalraVexProduct_Product_getHidden_ProductPlugin : IZalraVexProduct_Product_getHidden
    {
        public ZalraVexProduct_Product_getHidden_ProductPlugin()
        {
        }
    }

    /// <summary>
    /// Data-free hidden-product result for a project.
    /// </summary>
    public class ZalraVexProduct_Product_getHidden_ProductProject : IZalraVexProduct_Product_getHidden
    {
        public ZalraVexProduct_Product_getHidden_ProductProject()
        {
        }
    }

    /// <summary>
    /// Data-free hidden-product result for a tutorial.
    /// </summary>
    public class ZalraVexProduct_Product_getHidden_ProductTutorial : IZalraVexProduct_Product_getHidden
    {
        public ZalraVexProduct_Product_getHidden_ProductTutorial()
        {
        }
    }

    /// <summary>
    /// Platform roles for the current customer profile, holding only whether the customer is a
    /// reviewer.
    /// </summary>
    public class CustomerProfile_Customer_profile_CosmosPlatformRoles_CustomerCosmosPlatformRoles : ICustomerProfile_Customer_profile_CosmosPlatformRoles
    {
        public CustomerProfile_Customer_profile_CosmosPlatformRoles_CustomerCosmosPlatformRoles(bool isReviewer)
        {
            IsReviewer = isReviewer;
        }

        public bool IsReviewer { get; }
    }

    /// <summary>
    /// Store settings for the customer profile, holding only the country code.
    /// </summary>
    public class CustomerProfile_Customer_storeSettings_CustomerStoreSettings : ICustomerProfile_Customer_storeSettings
    {
        public CustomerProfile_Customer_storeSettings_CustomerStoreSettings(CountryCode country)
        {
            Country = country;
        }

        public CountryCode Country { get; }
    }

    /// <summary>
    /// One customer device, holding only whether it is active.
    /// </summary>
    public class Devices_Customer_getDevices_CustomerDevice : IDevices_Customer_getDevices
    {
        public Devices_Customer_getDevices_CustomerDevice(bool isActive)
        {
            IsActive = isActive;
        }

        public bool IsActive { get; }
    }

    /// <summary>
    /// In-review search result. Its items use the in-review item interface, which the beta item
    /// classes also implement, so the same item instances can populate it; TotalCount is stored
    /// apart from Items.
    /// </summary>
    public class InReviewProducts_Customer_inReviewProducts_search_ProductsSearchResult : IInReviewProducts_Customer_inReviewProducts_search
    {
        public InReviewProducts_Customer_inReviewProducts_search_ProductsSearchResult(IReadOnlyList<IInReviewProducts_Customer_inReviewProducts_search_Items> items, int totalCount)
        {
            Items = items;
            TotalCount = totalCount;
        }

        public IReadOnlyList<IInReviewProducts_Customer_inReviewProducts_search_Items> Items { get; }

        public int TotalCount { get; }
    }

    /// <summary>
    /// Partner for the product licenses query, with a non-nullable Name stored without checks.
    /// </summary>
    public class ProductLicenses_Product_Partner_PartnerInfo : IProductLicenses_Product_Partner
    {
        public ProductLicenses_Product_Partner_PartnerInfo(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
