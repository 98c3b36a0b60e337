#nullable enable

using StrawberryShake;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Base price is never null, but the discount price is. A null DiscountPrice means no discount
    /// applies, so show BasePrice alone instead of treating it as missing data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ILicensePrices
    {
        Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }
        global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IInReviewProductsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Country, product type and the other inputs are separate parameters. Country and product
        /// type are nullable and may be left out. OS, paging and orderBy must always be given.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IInReviewProductsResult>> ExecuteAsync(
            string locale,
            global::Dorbeza.CosmosV2.CountryCode? country,
            global::Dorbeza.CosmosV2.OperatingSystem os,
            global::Dorbeza.CosmosV2.ProductType? productType,
            global::Dorbeza.CosmosV2.PagingInput paging,
            global::Dorbeza.CosmosV2.BetaProductSearchOrderByInput orderBy,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IInReviewProductsResult
    {
        /// <summary>
        /// This can be null even when the operation succeeds. Check it before reading Items or
        /// TotalCount.
        /// </summary>
        global::Dorbeza.CosmosV2.IInReviewProducts_Customer_inReviewProducts_search? Customer_inReviewProducts_search { get; }
    }

    /// <summary>
    /// A collection of products. Supports paging and sorting
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IInReviewProducts_Customer_inReviewProducts_search
    {
        /// <summary>
        /// Items is never null, but it may be empty. It holds one page of results as selected by
        /// the paging input.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IInReviewProducts_Customer_inReviewProducts_search_Items> Items { get; }
        /// <summary>
        /// TotalCount counts matches across all pages, so it can exceed Items.Count. Compare
        /// against it, not the page size, to decide whether more pages exist.
        /// </summary>
        int TotalCount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IZalraVexProductQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Only locale is sent here. Unlike the page queries, there is no country or OS argument,
        /// so results do not vary by region or platform.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IZalraVexProductResult>> ExecuteAsync(
            string locale,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This is the response object type for the ZalraVexProduct query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IZalraVexProductResult
    {
        /// <summary>
        /// Nullable. WhatIsNew lives only on the ProductApplication subtype, so callers must
        /// pattern-match before reading it.
        /// </summary>
        global::Dorbeza.CosmosV2.IZalraVexProduct_Product_getHidden? Product_getHidden { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IZalraVexProduct_Product_getHidden_ProductApplication
        : IZalraVexProduct_Product_getHidden
    {
        /// <summary>
        /// Retrieves the "what's new?" string by the given a ISO 639-3 lower case language code.
        /// </summary>
        string? WhatIsNew { get; }
    }

    /// <summary>
    /// Represents a query operation for retrieving SoundsPageQuery information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IValvaRenPageQuery : global::StrawberryShake.IOperationRequestFactory
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IValvaRenPageResult>> ExecuteAsync(
            string locale,
            global::Dorbeza.CosmosV2.CountryCode? country,
            global::Dorbeza.CosmosV2.OperatingSystem os,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Represents the result of a SoundsPageQuery operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IValvaRenPageResult
    {
        /// <summary>
        /// Contains information about the page configuration.
        /// </summary>
        global::Dorbeza.CosmosV2.IValvaRenPage_Product_pages_configuration? Product_pages_configuration { get; }
    }

    /// <summary>
    /// Represents the configuration details for a product page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IValvaRenPage_Product_pages_configuration
    {
        /// <summary>
        /// Contains information about the sections in the Libraries Page.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IValvaRenPage_Product_pages_configuration_LibrariesPageSections>? LibrariesPageSections { get; }
    }

    /// <summary>
    /// Represents a query operation for retrieving order status.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IOrderStatusQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// The order id is the only input. Store_getOrder in the result is non-nullable, so an
        /// unknown id surfaces through the operation's errors rather than as a null order.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IOrderStatusResult>> ExecuteAsync(
            string id,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Represents the result of an OrderStatus query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IOrderStatusResult
    {
        /// <summary>
        /// Gets an order in a store.
        /// </summary>
        global::Dorbeza.CosmosV2.IOrderStatus_Store_getOrder Store_getOrder { get; }
    }

    /// <summary>
    /// The status of the order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IOrderStatus_Store_getOrder
    {
        /// <summary>
        /// Non-nullable enum. Every returned order carries a status, and callers switching on it
        /// should handle every OrderStatus member.
        /// </summary>
        global::Dorbeza.CosmosV2.OrderStatus Status { get; }
    }

    /// <summary>
    /// Represents a query operation for retrieving partner details.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPartnerDetailsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Partner in the result is non-nullable. A failed lookup shows up in the operation
        /// result's errors, not as a null Partner.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IPartnerDetailsResult>> ExecuteAsync(
            string partnerId,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Represents the result of a PartnerDetails query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPartnerDetailsResult
    {
        /// <summary>
        /// Gets an partner in a store.
        /// </summary>
        global::Dorbeza.CosmosV2.IPartnerDetails_Partner Partner { get; }
    }

    /// <summary>
    /// An partner who sell some producct.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPartnerDetails_Partner
    {
        /// <summary>
        /// The partner's logo URL.
        /// </summary>
        string? LogoUrl { get; }

        /// <summary>
        /// The partner's name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The partner's description.
        /// </summary>
        string? Description { get; }
    }

    /// <summary>
    /// Represents a query operation for retrieving payment methods.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPaymentMethodsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// No arguments. The customer comes from the session the client sends, so the same call
        /// returns different lists for different users.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IPaymentMethodsResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// A null list and an empty list are distinct cases. Null means the field was not resolved,
    /// while empty means the customer has no payment methods.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPaymentMethodsResult
    {
        /// <summary>
        /// The user's currently available payment methods.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IPaymentMethods_Customer_paymentMethods>? Customer_paymentMethods { get; }
    }

    /// <summary>
    /// Nothing in these types limits IsDefault to one entry. Code picking "the" default should cope
    /// with zero or several.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPaymentMethods_Customer_paymentMethods
    {
        /// <summary>
        /// Whether this is the user's default payment method.
        /// </summary>
        bool IsDefault { get; }
    }

    /// <summary>
    /// Represents a query operation for retrieving PluginsPageQuery information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPluginsPageQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Same arguments as the sounds page query. Country may be null, but OS is required.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IPluginsPageResult>> ExecuteAsync(
            string locale,
            global::Dorbeza.CosmosV2.CountryCode? country,
            global::Dorbeza.CosmosV2.OperatingSystem os,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Represents the result of a PluginsPageQuery operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPluginsPageResult
    {
        /// <summary>
        /// Contains information about the page configuration.
        /// </summary>
        global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration? Product_pages_configuration { get; }
    }

    /// <summary>
    /// Represents the configuration details for a product page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPluginsPage_Product_pages_configuration
    {
        /// <summary>
        /// Contains information about the sections in the Plugins Page.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration_PluginsPageSections>? PluginsPageSections { get; }
    }

    /// <summary>
    /// This interface represents product-related information;
    /// it is considered "full" because it contains fields that are
    /// too large and/or expensive to fetch with the usual search queries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductApplicationFull : IProductBaseFull
    {
        /// <summary>
        /// The available versions of this product for download.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProduct_Product_AppAssets>? AppAssets { get; }

        /// <summary>
        /// Contains application specific downloadable windows_amd64 assets.
        /// </summary>
        global::Dorbeza.CosmosV2.IProduct_Product_WinProps? WinProps { get; }

        /// <summary>
        /// Contains application specific downloadable darwin_universal assets.
        /// </summary>
        global::Dorbeza.CosmosV2.IProduct_Product_MacProps? MacProps { get; }

        /// <summary>
        /// The end-user licence agreement for the product.
        /// </summary>
        string? Eula { get; }

        /// <summary>
        /// The features of this product.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Features { get; }

        /// <summary>
        /// The release date of this product.
        /// </summary>
        string? ReleaseDate { get; }

        /// <summary>
        /// A short description of the product.
        /// </summary>
        string? ShortDescription { get; }

        /// <summary>
        /// The user guide for the product.
        /// </summary>
        string? UserGuideUrl { get; }

        /// <summary>
        /// The homepage for the product.
        /// </summary>
        string? Website { get; }

        /// <summary>
        /// Contains preview media associated with this product.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProduct_Product_Previews>? Previews { get; }

        /// <summary>
        /// Retrieves the "what's new?" string by the given a ISO 639-3 lower case language code.
        /// </summary>
        string? WhatIsNew { get; }
    }

    /// <summary>
    /// This interface represents product-related information;
    /// it is considered "stub" because fields like "description"
    /// are too large to fetch with the usual search queries.
    /// Note that certain kinds of products (Applications, Libraries,
    /// and Plugins) have additional associated data that is
    /// considered "stub" or "full", which inherits from this interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductApplicationStub : IProductBaseStub
    {
        /// <summary>
        /// The available versions of this product for download.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets>? AppAssets { get; }

        /// <summary>
        /// Contains application specific downloadable windows_amd64 assets.
        /// </summary>
        global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps? WinProps { get; }
    }

    /// <summary>
    /// This interface represents product-related information;
    /// it is considered "full" because it contains fields that are
    /// too large and/or expensive to fetch with the usual search queries.
    /// The ID and title, however, are intentionally provided along with
    /// the full data because this is what is expected to be cached and
    /// provided to the GUI when displaying a product individually.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductBaseFull
    {
        /// <summary>
        /// The hero image associated with the product.
        /// </summary>
        string CoverImageUrl { get; }

        /// <summary>
        /// The product's description, which may include HTML.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// The product's icon image itself.
        /// </summary>
        string IconImageUrl { get; }

        /// <summary>
        /// The product's ID number.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// The product's seller or distributor.
        /// </summary>
        global::Dorbeza.CosmosV2.IProduct_Product_Partner Partner { get; }

        /// <summary>
        /// The licenses offered for the product.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProduct_Product_Licenses>? Licenses { get; }

        /// <summary>
        /// Indicates what kind of distributable came yield this product,
        /// e.g. cloud ("streaming") or on-prem ("static") in nature.
        /// </summary>
        global::Dorbeza.CosmosV2.ProductVersionType ProductVersionType { get; }

        /// <summary>
        /// The title of the product.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Info about the product's average rating in the review system.
        /// </summary>
        global::Dorbeza.CosmosV2.IProduct_Product_RatingInfo? RatingInfo { get; }

        /// <summary>
        /// The latest review posted by the current user.
        /// </summary>
        global::Dorbeza.CosmosV2.IProduct_Product_CurrentUserReview? CurrentUserReview { get; }

        /// <summary>
        /// The latest reviews posted about this product.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProduct_Product_LatestReviews>? LatestReviews { get; }
    }

    /// <summary>
    /// This interface represents product-related information;
    /// it is considered "stub" because fields like "description"
    /// are too large to fetch with the usual search queries.
    /// Note that certain kinds of products (Applications, Libraries,
    /// and Plugins) have additional associated data that is
    /// considered "stub" or "full", which inherits from this interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductBaseStub
    {
        /// <summary>
        /// The product's ID number.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// The product's seller or distributor.
        /// </summary>
        global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner Partner { get; }

        /// <summary>
        /// The licenses offered for the product.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses>? Licenses { get; }

        /// <summary>
        /// Indicates what kind of distributable came yield this product,
        /// e.g. cloud ("streaming") or on-prem ("static") in nature.
        /// </summary>
        global::Dorbeza.CosmosV2.ProductVersionType ProductVersionType { get; }

        /// <summary>
        /// The product's icon image itself.
        /// </summary>
        string IconImageUrl { get; }

        /// <summary>
        /// The title of the product.
        /// </summary>
        string Title { get; }
    }

    /// <summary>
    /// This interface contains product-related information about products
    /// that are used in the home page sections of ZalraVex.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductCardBaseFields
    {
        /// <summary>
        /// The product's cover image URL.
        /// </summary>
        string? CoverImageUrl { get; }

        /// <summary>
        /// The product's icon image URL.
        /// </summary>
        string IconImageUrl { get; }

        /// <summary>
        /// The product's name.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// The product whose information is being provided.
        /// </summary>
        global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }
    }

    /// <summary>
    /// This interface contains product-related information about element pack products
    /// that are used in the home page sections of ZalraVex.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductCardElementPackFields
    {
        /// <summary>
        /// Nullable. A card that is not an element pack, or one without pack data, yields null
        /// here.
        /// </summary>
        global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps? ElementPackProps { get; }
    }

    /// <summary>
    /// This interface contains product-related information about hero products
    /// that are used in the home page sections of ZalraVex.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductCardHeroFields
    {
        /// <summary>
        /// Nullable. Only hero-styled cards are expected to carry these props, so check for null
        /// before layout.
        /// </summary>
        global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps? HeroProps { get; }
    }

    /// <summary>
    /// This interface represents product-related information;
    /// it is considered "full" because it contains fields that are
    /// too large and/or expensive to fetch with the usual search queries.
    /// The ID and title, however, are intentionally provided along with
    /// the full data because this is what is expected to be cached and
    /// provided to the GUI when displaying a product individually.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductElementPackFull : IProductBaseFull
    {
        /// <summary>
        /// The end-user licence agreement for the product.
        /// </summary>
        string? Eula { get; }

        /// <summary>
        /// The release date of this product.
        /// </summary>
        string? ReleaseDate { get; }

        /// <summary>
        /// A short description of the product.
        /// </summary>
        string? ShortDescription { get; }

        /// <summary>
        /// The user guide for the product.
        /// </summary>
        string? UserGuideUrl { get; }

        /// <summary>
        /// The homepage for the product.
        /// </summary>
        string? Website { get; }

        /// <summary>
        /// Contains preview media associated with this product.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProduct_Product_Previews_1>? Previews { get; }

        /// <summary>
        /// The tag of the latest version of this product.
        /// </summary>
        string? LatestVersion { get; }
    }

    /// <summary>
    /// This interface represents product-related information;
    /// it is considered "stub" because fields like "description"
    /// are too large to fetch with the usual search queries.
    /// Note that certain kinds of products (Applications, Libraries,
    /// and Plugins) have additional associated data that is
    /// considered "stub" or "full", which inherits from this interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductElementPackStub : IProductBaseStub
    {
        /// <summary>
        /// The tag of the latest version of this product.
        /// </summary>
        string? LatestVersion { get; }
    }

    /// <summary>
    /// This interface represents product-related information;
    /// it is considered "full" because it contains fields that are
    /// too large and/or expensive to fetch with the usual search queries.
    /// The ID and title, however, are intentionally provided along with
    /// the full data because this is what is expected to be cached and
    /// provided to the GUI when displaying a product individually.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLibraryFull : IProductBaseFull
    {
        /// <summary>
        /// The end-user licence agreement for the product.
        /// </summary>
        string? Eula { get; }

        /// <summary>
        /// The features of this product.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Features { get; }

        /// <summary>
        /// The tag of the latest version of this product.
        /// </summary>
        string? LatestVersion { get; }

        /// <summary>
        /// The release date of this product.
        /// </summary>
        string? ReleaseDate { get; }

        /// <summary>
        /// A short description of the product.
        /// </summary>
        string? ShortDescription { get; }

        /// <summary>
        /// The user guide for the product.
        /// </summary>
        string? UserGuideUrl { get; }

        /// <summary>
        /// The homepage for the product.
        /// </summary>
        string? Website { get; }

        /// <summary>
        /// The download size of the product in bytes.
        /// </summary>
        double? DownloadSize { get; }

        /// <summary>
        /// Contains preview media associated with this product.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProduct_Product_Previews_2>? Previews { get; }

        /// <summary>
        /// The latest notes that are specific to this version of this product.
        /// </summary>
        string? WhatIsNew { get; }
    }

    /// <summary>
    /// This interface represents product-related information;
    /// it is considered "stub" because fields like "description"
    /// are too large to fetch with the usual search queries.
    /// Note that certain kinds of products (Applications, Libraries,
    /// and Plugins) have additional associated data that is
    /// considered "stub" or "full", which inherits from this interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLibraryStub : IProductBaseStub
    {
        /// <summary>
        /// The tag of the latest version of this product.
        /// </summary>
        string? LatestVersion { get; }

        /// <summary>
        /// The download size of the product in bytes.
        /// </summary>
        double? DownloadSize { get; }
    }

    /// <summary>
    /// Represents a query operation for retrieving LicensesQuery information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicensesQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Here productType is required, whereas the search queries accept a null type. Country
        /// stays optional.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IProductLicensesResult>> ExecuteAsync(
            string productID,
            global::Dorbeza.CosmosV2.ProductType productType,
            string locale,
            global::Dorbeza.CosmosV2.CountryCode? country,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This is the response object type for the Licenses query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicensesResult
    {
        /// <summary>
        /// Retrieves information about a specific product, by its ID and locale.
        /// </summary>
        global::Dorbeza.CosmosV2.IProductLicenses_Product Product { get; }
    }

    /// <summary>
    /// Both prices are non-null for every licence in this query. ActivePrice is what the customer
    /// pays, and BasePrice is the reference amount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicenses_Product_Licenses_Price
    {
        /// <summary>
        /// Compare Amount values, not FormattedPrice strings, when deciding whether a reduction
        /// applies. The strings are locale-formatted.
        /// </summary>
        global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price_BasePrice BasePrice { get; }
        global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price_ActivePrice ActivePrice { get; }
    }

    /// <summary>
    /// The price as displayed to the customer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicenses_Product_Licenses_Price_ActivePrice
    {
        /// <summary>
        /// The price amount (e.g. 10).
        /// </summary>
        double Amount { get; }

        /// <summary>
        /// The formatted price (e.g. $10.00).
        /// </summary>
        string FormattedPrice { get; }

        /// <summary>
        /// Retrieves the amount of trial days when active.
        /// </summary>
        double? TrialDays { get; }
    }

    /// <summary>
    /// The "base" price of a product, whether there's an active price or not.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicenses_Product_Licenses_Price_BasePrice
    {
        /// <summary>
        /// The price amount (e.g. 10).
        /// </summary>
        double Amount { get; }

        /// <summary>
        /// The price currency.
        /// </summary>
        global::Dorbeza.CosmosV2.CurrencyCode Currency { get; }

        /// <summary>
        /// The formatted price (e.g. $10.00).
        /// </summary>
        string FormattedPrice { get; }
    }

    /// <summary>
    /// One of the concrete licence shapes behind IProductLicenses_Product_Licenses. Callers tell
    /// purchase from subscription by type test.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicenses_Product_Licenses_ProductPurchaseLicense : IProductLicenses_Product_Licenses
    {
        /// <summary>
        /// Licence id. It is distinct from the product id passed to the query.
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Non-null here, unlike IProductPurchaseLicenseFields.Price on home page cards, which may
        /// be null.
        /// </summary>
        global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price Price { get; }
    }

    /// <summary>
    /// Subscription licence. It adds a billing cycle and monthly-equivalent prices to the purchase
    /// shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicenses_Product_Licenses_ProductSubscriptionLicense : IProductLicenses_Product_Licenses
    {
        string Id { get; }
        /// <summary>
        /// Name is optional. Fall back to another label when it is null.
        /// </summary>
        string? Name { get; }
        global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price Price { get; }
        global::Dorbeza.CosmosV2.BillingCycle BillingCycle { get; }
        /// <summary>
        /// Already formatted by the server. Display as is; re-deriving it from Price and
        /// BillingCycle could disagree with rounding done there.
        /// </summary>
        string FormattedMonthlyBasePrice { get; }
        /// <summary>
        /// Monthly equivalent of the active price. It may equal FormattedMonthlyBasePrice when no
        /// reduction is active.
        /// </summary>
        string FormattedMonthlyActivePrice { get; }
    }

    /// <summary>
    /// Only the partner name is fetched for the licence screen. Use the partner details query for
    /// logo and description.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicenses_Product_Partner
    {
        string Name { get; }
    }

    /// <summary>
    /// Five product kinds share this exact member set but are separate interfaces. Code reading
    /// Title or Licenses must handle each subtype.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicenses_Product_ProductApplication : IProductLicenses_Product
    {
        string Title { get; }
        global::Dorbeza.CosmosV2.IProductLicenses_Product_Partner Partner { get; }
        string IconImageUrl { get; }
        /// <summary>
        /// Non-nullable here, though IProductBaseFull.Licenses is nullable. Licences coming from
        /// the two queries need different null handling.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses> Licenses { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicenses_Product_ProductElementPack : IProductLicenses_Product
    {
        string Title { get; }
        global::Dorbeza.CosmosV2.IProductLicenses_Product_Partner Partner { get; }
        string IconImageUrl { get; }
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses> Licenses { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicenses_Product_ProductLibrary : IProductLicenses_Product
    {
        string Title { get; }
        global::Dorbeza.CosmosV2.IProductLicenses_Product_Partner Partner { get; }
        string IconImageUrl { get; }
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses> Licenses { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicenses_Product_ProductPlugin : IProductLicenses_Product
    {
        string Title { get; }
        global::Dorbeza.CosmosV2.IProductLicenses_Product_Partner Partner { get; }
        string IconImageUrl { get; }
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses> Licenses { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductLicenses_Product_ProductTutorial : IProductLicenses_Product
    {
        string Title { get; }
        global::Dorbeza.CosmosV2.IProductLicenses_Product_Partner Partner { get; }
        string IconImageUrl { get; }
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses> Licenses { get; }
    }

    /// <summary>
    /// This interface contains additional ZalraVex home page section
    /// information that can only be used (valid) for product sections.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductPageSectionDynamicFields
    {
        /// <summary>
        /// The section's title.
        /// </summary>
        string? Title { get; }

        /// <summary>
        /// The section's self-contained title (image or rich text).
        /// </summary>
        string? SelfContainedTitle { get; }

        /// <summary>
        /// The section's style for cards in a dynamic context.
        /// </summary>
        global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }

        /// <summary>
        /// The section's product cards.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>? ProductCards { get; }

        /// <summary>
        /// Whether the section's product cards are shuffled.
        /// </summary>
        bool? IsShuffled { get; }

        /// <summary>
        /// The ordering used in the search query.
        /// </summary>
        global::Dorbeza.CosmosV2.ProductSearchOrdering Ordering { get; }

        /// <summary>
        /// Retrieves the partner ID for the search filter, if any.
        /// </summary>
        string? PartnerId { get; }

        /// <summary>
        /// Retrieves the price filter enum.
        /// </summary>
        global::Dorbeza.CosmosV2.ProductSearchPriceFilter PriceFilter { get; }

        /// <summary>
        /// Retrieves the on sale filter enum.
        /// </summary>
        global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? OnSaleFilter { get; }

        /// <summary>
        /// Retrieves the product type filter if any.
        /// </summary>
        global::Dorbeza.CosmosV2.ProductType? ProductType { get; }
    }

    /// <summary>
    /// This interface contains additional ZalraVex home page section
    /// information that can only be used (valid) for product sections.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductPageSectionRegularFields
    {
        /// <summary>
        /// The section's title.
        /// </summary>
        string? Title { get; }

        /// <summary>
        /// The section's self-contained title (image or rich text).
        /// </summary>
        string? SelfContainedTitle { get; }

        /// <summary>
        /// The section's style for cards in a regular context.
        /// </summary>
        global::Dorbeza.CosmosV2.ProductCardStyle CardStyle { get; }

        /// <summary>
        /// The section's product cards.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>? ProductCards { get; }

        /// <summary>
        /// Whether the section's product cards are shuffled.
        /// </summary>
        bool? IsShuffled { get; }
    }

    /// <summary>
    /// This interface represents product-related information;
    /// it is considered "full" because it contains fields that are
    /// too large and/or expensive to fetch with the usual search queries.
    /// The ID and title, however, are intentionally provided along with
    /// the full data because this is what is expected to be cached and
    /// provided to the GUI when displaying a product individually.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductPluginFull : IProductBaseFull
    {
        /// <summary>
        /// The available versions of this product for download.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProduct_Product_PluginAssets>? PluginAssets { get; }

        /// <summary>
        /// Contains plugin specific downloadable windows_amd64 assets.
        /// </summary>
        global::Dorbeza.CosmosV2.IProduct_Product_WinProps_1? WinProps { get; }

        /// <summary>
        /// Contains plugin specific downloadable darwin_universal assets.
        /// </summary>
        global::Dorbeza.CosmosV2.IProduct_Product_MacProps_1? MacProps { get; }

        /// <summary>
        /// The end-user licence agreement for the product.
        /// </summary>
        string? Eula { get; }

        /// <summary>
        /// The features of this product.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<string>? Features { get; }

        /// <summary>
        /// The release date of the product.
        /// </summary>
        string? ReleaseDate { get; }

        /// <summary>
        /// A short description of the product.
        /// </summary>
        string? ShortDescription { get; }

        /// <summary>
        /// The user guide for the product.
        /// </summary>
        string? UserGuideUrl { get; }

        /// <summary>
        /// The homepage for the product.
        /// </summary>
        string? Website { get; }

        /// <summary>
        /// Contains preview media associated with this product.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProduct_Product_Previews_3>? Previews { get; }

        /// <summary>
        /// The latest notes that are specific to this version of this product.
        /// </summary>
        string? WhatIsNew { get; }
    }

    /// <summary>
    /// This interface represents product-related information;
    /// it is considered "stub" because fields like "description"
    /// are too large to fetch with the usual search queries.
    /// Note that certain kinds of products (Applications, Libraries,
    /// and Plugins) have additional associated data that is
    /// considered "stub" or "full", which inherits from this interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductPluginStub : IProductBaseStub
    {
        /// <summary>
        /// The available versions of this product for download.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets>? PluginAssets { get; }

        /// <summary>
        /// Contains plugin specific downloadable windows_amd64 assets.
        /// </summary>
        global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1? WinProps { get; }
    }

    /// <summary>
    /// Purchase licence as seen on home page cards.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductPurchaseLicenseFields
    {
        string Id { get; }
        /// <summary>
        /// Nullable, unlike the licences query. Cards must render without a price.
        /// </summary>
        global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? Price { get; }
    }

    /// <summary>
    /// Represents a query operation for retrieving ProductQuery information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// productVariant is optional and may be null. productType is required alongside the id.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IProductResult>> ExecuteAsync(
            string productID,
            global::Dorbeza.CosmosV2.ProductType productType,
            string locale,
            global::Dorbeza.CosmosV2.CountryCode? country,
            global::Dorbeza.CosmosV2.ProductVariant? productVariant,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This is the response object type for the Product query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductResult
    {
        /// <summary>
        /// Retrieves information about a specific product, by its ID and locale.
        /// </summary>
        global::Dorbeza.CosmosV2.IProduct_Product Product { get; }
    }

    /// <summary>
    /// Represents a query operation for retrieving ProductQueryQuery information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQueryQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Batch lookup by references. Items in the result are not shown to preserve input order or
        /// to include every requested ref, so match results by Id.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IProductQueryResult>> ExecuteAsync(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.ProductRefInput> productRefs,
            string locale,
            global::Dorbeza.CosmosV2.CountryCode? country,
            global::Dorbeza.CosmosV2.OperatingSystem os,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This is the response object type for the ProductQuery query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQueryResult
    {
        /// <summary>
        /// Gets information about specific products, by their IDs and locales.
        /// </summary>
        global::Dorbeza.CosmosV2.IProductQuery_Products Products { get; }
    }

    /// <summary>
    /// A collection of products. Supports paging and sorting
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery_Products
    {
        /// <summary>
        /// Non-null list. There is no TotalCount here because the batch is bounded by productRefs.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items> Items { get; }
    }

    /// <summary>
    /// Application download entry. PackageFileSize is in bytes and may be null, so treat a null
    /// size as unknown, not zero.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery_Products_Items_AppAssets
    {
        /// <summary>
        /// The AssetType of the asset (Archive or Installer).
        /// </summary>
        global::Dorbeza.CosmosV2.ApplicationAssetType AssetType { get; }

        /// <summary>
        /// The size of the package for download in bytes.
        /// </summary>
        double? PackageFileSize { get; }

        /// <summary>
        /// The semantic version of the asset (1.2.3).
        /// </summary>
        string? Version { get; }
    }

    /// <summary>
    /// Search-level partner carries only the name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery_Products_Items_Partner
    {
        /// <summary>
        /// The partner's name.
        /// </summary>
        string Name { get; }
    }

    /// <summary>
    /// Plugin download entry. AssetType distinguishes plugin formats, and Version may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery_Products_Items_PluginAssets
    {
        /// <summary>
        /// The AssetType of the asset (AAX, VST2, or VST3).
        /// </summary>
        global::Dorbeza.CosmosV2.PluginAssetType AssetType { get; }

        /// <summary>
        /// The size of the package for download in bytes.
        /// </summary>
        double? PackageFileSize { get; }

        /// <summary>
        /// The semantic version of the asset (1.2.3).
        /// </summary>
        string? Version { get; }
    }

    /// <summary>
    /// Subtitle exists only on these concrete item types, not on IProductBaseStub. Reading it
    /// requires a type test.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery_Products_Items_ProductApplication : IProductQuery_Products_Items, IProductApplicationStub, IProductBaseStub
    {
        string? Subtitle { get; }
    }

    /// <summary>
    /// Element pack item. It adds Subtitle on top of IProductElementPackStub.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery_Products_Items_ProductElementPack : IProductQuery_Products_Items, IProductElementPackStub, IProductBaseStub
    {
        string? Subtitle { get; }
    }

    /// <summary>
    /// Library item. It adds Subtitle on top of IProductLibraryStub.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery_Products_Items_ProductLibrary : IProductQuery_Products_Items, IProductLibraryStub, IProductBaseStub
    {
        string? Subtitle { get; }
    }

    /// <summary>
    /// Plugin item. It adds Subtitle on top of IProductPluginStub.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery_Products_Items_ProductPlugin : IProductQuery_Products_Items, IProductPluginStub, IProductBaseStub
    {
        string? Subtitle { get; }
    }

    /// <summary>
    /// Tutorial assets use FileSize, not PackageFileSize like the app and plugin asset types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery_Products_Items_TutorialAssets
    {
        /// <summary>
        /// The size of the package for download in bytes.
        /// </summary>
        double? FileSize { get; }
    }

    /// <summary>
    /// ApplicationId is non-null. DisplayInstallerUi is nullable, so decide explicitly what null
    /// means before installing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery_Products_Items_WinProps
    {
        string ApplicationId { get; }

        /// <summary>
        /// Determines if the installer UI should be shown when installing the app.
        /// </summary>
        bool? DisplayInstallerUi { get; }
    }

    /// <summary>
    /// Same members as IProductQuery_Products_Items_WinProps but a separate type used by plugins.
    /// The two are not assignable to each other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductQuery_Products_Items_WinProps_1
    {
        string ApplicationId { get; }

        /// <summary>
        /// Determines if the installer UI should be shown when installing the app.
        /// </summary>
        bool? DisplayInstallerUi { get; }
    }

    /// <summary>
    /// Shared review shape. Dates arrive as strings, so parse them before sorting or comparing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductReview
    {
        string ReviewTitle { get; }

        string ReviewText { get; }

        /// <summary>
        /// Rating is a non-null enum, so every review has one.
        /// </summary>
        global::Dorbeza.CosmosV2.ProductRating Rating { get; }

        /// <summary>
        /// The created date in UTC format.
        /// </summary>
        string CreatedDate { get; }

        /// <summary>
        /// The edited date in UTC format.
        /// </summary>
        string EditedDate { get; }

        /// <summary>
        /// The ID of the customer who created the review.
        /// </summary>
        string CustomerId { get; }

        /// <summary>
        /// The customer's login.
        /// </summary>
        string CustomerName { get; }

        /// <summary>
        /// Determines if the review was made by the current customer.
        /// This property only presents a non-null value if there is
        /// an active customer session in the backend;
        /// false otherwise in that case.
        /// </summary>
        bool? IsCurrentCustomer { get; }

        /// <summary>
        /// The product's semantic version in string form (e.g. "1.2.3")
        /// when the review was made.
        /// </summary>
        string ProductVersion { get; }

        /// <summary>
        /// Nullable. Most reviews have no partner reply.
        /// </summary>
        global::Dorbeza.CosmosV2.IProduct_Product_CurrentUserReview_PartnerResponse? PartnerResponse { get; }
    }

    /// <summary>
    /// Represents a query operation for retrieving ProductReviewsQuery information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductReviewsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// productID, orderBy and paging are all required. There is no locale or country, so
        /// reviews are not filtered by region here.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IProductReviewsResult>> ExecuteAsync(
            string productID,
            global::Dorbeza.CosmosV2.ProductReviewSearchOrderByInput orderBy,
            global::Dorbeza.CosmosV2.PagingInput paging,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// This is the response object type for the ProductReviews query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductReviewsResult
    {
        /// <summary>
        /// Retrieves a collection of product reviews, with support for filtering and sorting.
        /// </summary>
        global::Dorbeza.CosmosV2.IProductReviews_ProductReviews_search? ProductReviews_search { get; }
    }

    /// <summary>
    /// A collection of product reviews. Supports an argument for ordering.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductReviews_ProductReviews_search
    {
        /// <summary>
        /// Nullable here, unlike product search Items. Check for null before iterating.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductReviews_ProductReviews_search_Items>? Items { get; }
        /// <summary>
        /// Total reviews across all pages, independent of how many Items this page holds.
        /// </summary>
        int TotalCount { get; }
    }

    /// <summary>
    /// Represents a query operation for retrieving ProductSearchInlineQuery information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearchInlineQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Lightweight search with no paging or filters. It returns only id, type, icon and title
        /// per item.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IProductSearchInlineResult>> ExecuteAsync(
            string search,
            string locale,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Represents the result of a ProductSearchInline query operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearchInlineResult
    {
        /// <summary>
        /// Non-null, though Items inside may be empty when nothing matches.
        /// </summary>
        global::Dorbeza.CosmosV2.IProductSearchInline_Products_search Products_search { get; }
    }

    /// <summary>
    /// A collection of products. Supports paging and sorting.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearchInline_Products_search
    {
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductSearchInline_Products_search_Items> Items { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearchInline_Products_search_Items_ProductApplication : IProductSearchInline_Products_search_Items
    {
        /// <summary>
        /// ProductType is fetched so a selected result can be passed straight to the product query,
        /// which requires both id and type.
        /// </summary>
        string Id { get; }
        global::Dorbeza.CosmosV2.ProductType ProductType { get; }
        string IconImageUrl { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearchInline_Products_search_Items_ProductElementPack : IProductSearchInline_Products_search_Items
    {
        string Id { get; }
        global::Dorbeza.CosmosV2.ProductType ProductType { get; }
        string IconImageUrl { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearchInline_Products_search_Items_ProductLibrary : IProductSearchInline_Products_search_Items
    {
        string Id { get; }
        global::Dorbeza.CosmosV2.ProductType ProductType { get; }
        string IconImageUrl { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearchInline_Products_search_Items_ProductPlugin : IProductSearchInline_Products_search_Items
    {
        string Id { get; }
        global::Dorbeza.CosmosV2.ProductType ProductType { get; }
        string IconImageUrl { get; }
        string Title { get; }
    }

    /// <summary>
    /// Represents a query operation for retrieving ProductSearchQuery information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearchQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// partnerId is a non-nullable string, whereas productType and the filters are nullable.
        /// Country is optional, but OS, paging and orderBy are required.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IProductSearchResult>> ExecuteAsync(
            string search,
            string partnerId,
            global::Dorbeza.CosmosV2.ProductType? productType,
            global::Dorbeza.CosmosV2.ProductSearchPriceFilter? priceFilter,
            global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? onSaleFilter,
            string locale,
            global::Dorbeza.CosmosV2.CountryCode? country,
            global::Dorbeza.CosmosV2.OperatingSystem os,
            global::Dorbeza.CosmosV2.PagingInput paging,
            global::Dorbeza.CosmosV2.ProductSearchOrderByInput orderBy,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Represents the result of a ProductSearch query operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearchResult
    {
        global::Dorbeza.CosmosV2.IProductSearch_Products_search Products_search { get; }
    }

    /// <summary>
    /// A collection of products. Supports paging and sorting.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearch_Products_search
    {
        /// <summary>
        /// Items holds one page, possibly empty.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductSearch_Products_search_Items> Items { get; }
        /// <summary>
        /// TotalCount covers all pages and drives pagination.
        /// </summary>
        int TotalCount { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearch_Products_search_Items_ProductApplication : IProductSearch_Products_search_Items, IProductApplicationStub, IProductBaseStub
    {
        /// <summary>
        /// Non-null on search items, though IProductCardBaseFields.CoverImageUrl is nullable.
        /// </summary>
        string CoverImageUrl { get; }
        string? Subtitle { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearch_Products_search_Items_ProductElementPack : IProductSearch_Products_search_Items, IProductElementPackStub, IProductBaseStub
    {
        string CoverImageUrl { get; }
        string? Subtitle { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearch_Products_search_Items_ProductLibrary : IProductSearch_Products_search_Items, IProductLibraryStub, IProductBaseStub
    {
        string CoverImageUrl { get; }
        string? Subtitle { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IProductSearch_Products_search_Items_ProductPlugin : IProductSearch_Products_search_Items, IProductPluginStub, IProductBaseStub
    {
        string CoverImageUrl { get; }
        string? Subtitle { get; }
    }
}
