/*
 * Declares read-only shapes for CosmosV2 operation results. Every interface here exposes only
 * get-only properties, so consumers read the data and never set it. Nested data is reached through
 * interface-typed properties. Several item shapes reuse the same partner and license interfaces
 * from the product query, so code written against those interfaces accepts values from product,
 * search, update, related and beta listings. Some interfaces declare no members and serve as
 * shared bases, and their inheritors expose only what they declare themselves.
 */
namespace Dorbeza.CosmosV2
{
    public interface IAnalyticsTrackEventResult
    {
        /// <summary>
        /// Nullable bool: null is a third state besides true and false, so a test like == true
        /// treats a missing answer the same as false.
        /// </summary>
        bool? AnalyticsEvents_track_event { get; }
    }

    /// <summary>
    /// Has the same three members as the home, plugins, elements and ValvaRen section shapes. The
    /// shared IProductPageSectionFields base declares none of them, so code that needs Title must
    /// use the concrete section interface.
    /// </summary>
    public interface IAppsPage_Product_pages_configuration_AppsPageSections : IProductPageSectionFields
    {
        string Title { get; }
        string? SelfContainedTitle { get; }
        bool? IsShuffled { get; }
    }

    /// <summary>
    /// Has the same members as the update item shape, but it is a separate type, so one cannot be
    /// passed where the other is expected.
    /// </summary>
    public interface IBetaProducts_Customer_betaProducts_search_Items
    {
        string Id { get; }
        ProductType ProductType { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        /// <summary>
        /// Licenses is non-nullable here, while the search item shape declares the same list as
        /// nullable.
        /// </summary>
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        ProductVersionType ProductVersionType { get; }
        string IconImageUrl { get; }
        string Title { get; }
    }

    public interface IDeleteProductReviewResult
    {
        bool? ProductReviews_deleteCustomerReview { get; }
    }

    public interface IElementsPage_Product_pages_configuration_ElementsPageSections : IProductPageSectionFields
    {
        string Title { get; }
        string? SelfContainedTitle { get; }
        bool? IsShuffled { get; }
    }

    /// <summary>
    /// Adds Id on top of IProductReview; the current-user and latest review shapes do the same.
    /// </summary>
    public interface IGetProductReview_ProductReviews_currentCustomerReview : IProductReview
    {
        string Id { get; }
    }

    public interface IHomePage_Product_pages_configuration_HomePageSections : IProductPageSectionFields
    {
        string Title { get; }
        string? SelfContainedTitle { get; }
        bool? IsShuffled { get; }
    }

    /// <summary>
    /// This and the _1 variant have identical bases and no members of their own, yet they are
    /// distinct types and cannot stand in for each other.
    /// </summary>
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards : IProductCardBaseFields, IProductCardFields;

    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 : IProductCardBaseFields, IProductCardFields;

    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        ProductType ProductType { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        /// <summary>
        /// Unlike the product query items, Licenses is nullable here and must be checked before
        /// enumerating.
        /// </summary>
        IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }
    }

    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses : IProductLicense;

    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price : ILicensePrices;

    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 : ILicensePrices;

    /// <summary>
    /// Declares no members, so a value seen through this interface carries no readable data.
    /// </summary>
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews;

    public interface IInReviewProducts_Customer_inReviewProducts_search_Items;

    public interface IPluginsPage_Product_pages_configuration_PluginsPageSections : IProductPageSectionFields
    {
        string Title { get; }
        string? SelfContainedTitle { get; }
        bool? IsShuffled { get; }
    }

    /// <summary>
    /// Empty base interface; the card shapes inherit it without gaining any members from it.
    /// </summary>
    public interface IProductCardFields;

    /// <summary>
    /// Declares no members, so the license item interfaces that inherit only from it expose nothing
    /// through it.
    /// </summary>
    public interface IProductLicense;

    public interface IProductLicenses_Product
    {
        string Title { get; }
        IProductLicenses_Product_Partner Partner { get; }
        string IconImageUrl { get; }
        IReadOnlyList<IProductLicenses_Product_Licenses> Licenses { get; }
    }

    public interface IProductLicenses_Product_Licenses
    {
        string Id { get; }
        string Name { get; }
        IProductLicenses_Product_Licenses_Price Price { get; }
    }

    /// <summary>
    /// Empty base: the section shapes inherit it, but each one declares its own Title,
    /// SelfContainedTitle and IsShuffled.
    /// </summary>
    public interface IProductPageSectionFields;

    public interface IProductQuery_Products_InvalidProductRefs
    {
        /// <summary>
        /// ProductId may be null while ProductType is required, so an invalid reference may be
        /// identified by its type alone.
        /// </summary>
        string? ProductId { get; }
        ProductType ProductType { get; }
    }

    public interface IProductQuery_Products_Items
    {
        string Id { get; }
        ProductType ProductType { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        ProductVersionType ProductVersionType { get; }
        string IconImageUrl { get; }
        string Title { get; }
        string? Subtitle { get; }
    }

    public interface IProductQuery_Products_Items_Licenses : IProductLicense;

    public interface IProductReviews_ProductReviews_search_Items
    {
        string Id { get; }
        string? ReviewTitle { get; }
        string? ReviewText { get; }
        /// <summary>
        /// Rating uses the ProductRating enum. CreatedDate and EditedDate arrive as strings that
        /// callers must parse themselves, and EditedDate may be null.
        /// </summary>
        ProductRating Rating { get; }
        string CreatedDate { get; }
        string? EditedDate { get; }
        string CustomerId { get; }
        string? CustomerName { get; }
        bool? IsCurrentCustomer { get; }
        string? ProductVersion { get; }
        /// <summary>
        /// Reuses the partner-response shape declared for the current-user review.
        /// </summary>
        IProduct_Product_CurrentUserReview_PartnerResponse? PartnerResponse { get; }
    }

    public interface IProductSearchInline_Products_search_Items
    {
        string Id { get; }
        ProductType ProductType { get; }
        string IconImageUrl { get; }
        string Title { get; }
    }

    public interface IProductSearch_Products_search_Items
    {
        string Id { get; }
        ProductType ProductType { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        /// <summary>
        /// Nullable here, unlike the other product item shapes that reuse the same license
        /// interface.
        /// </summary>
        IReadOnlyList<IProductQuery_Products_Items_Licenses>? Licenses { get; }
        ProductVersionType ProductVersionType { get; }
        string IconImageUrl { get; }
        string Title { get; }
        string CoverImageUrl { get; }
        string? Subtitle { get; }
    }

    public interface IProductSearch_Products_search_Items_Previews
    {
        string AssetFileUrl { get; }
    }

    public interface IProductUpdates_Products_Items
    {
        string Id { get; }
        ProductType ProductType { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        ProductVersionType ProductVersionType { get; }
        string IconImageUrl { get; }
        string Title { get; }
    }

    /// <summary>
    /// Adds no members to IProductBaseFull.
    /// </summary>
    public interface IProduct_Product : IProductBaseFull;

    public interface IProduct_Product_CurrentUserReview : IProductReview
    {
        string Id { get; }
    }

    public interface IProduct_Product_LatestReviews : IProductReview
    {
        string Id { get; }
    }

    public interface IProduct_Product_Licenses : IProductLicense;

    public interface IProduct_Product_Previews
    {
        string AssetFileUrl { get; }
        string Title { get; }
    }

    /// <summary>
    /// The _1 variant has no Title, unlike the other three preview shapes.
    /// </summary>
    public interface IProduct_Product_Previews_1
    {
        string AssetFileUrl { get; }
    }

    public interface IProduct_Product_Previews_2
    {
        string AssetFileUrl { get; }
        string Title { get; }
    }

    public interface IProduct_Product_Previews_3
    {
        string AssetFileUrl { get; }
        string Title { get; }
    }

    public interface IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax
    {
        TaxBehaviour TaxBehaviour { get; }
    }

    public interface IPurchaseElementsResult
    {
        /// <summary>
        /// Non-nullable, so a successful result is declared to always carry a checkout status.
        /// </summary>
        IPurchaseElements_Store_checkoutElements Store_checkoutElements { get; }
    }

    public interface IPurchaseElements_Store_checkoutElements
    {
        CheckoutResultStatus Status { get; }
    }

    public interface IRecentElements_Elements_recent_search_Items : IElement;

    public interface IRelatedProducts_Products_similar_to_Items
    {
        ProductType ProductType { get; }
        IProductQuery_Products_Items_Partner Partner { get; }
        IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        ProductVersionType ProductVersionType { get; }
    }

    public interface ISearchElements_Elements_search_Items : IElement;

    public interface ISubmitProductReviewResult
    {
        bool? ProductReviews_submit { get; }
    }

    public interface IUpdateMarketingPreferenceResult
    {
        bool? Customer_updatePreferences { get; }
    }

    public interface IUpdateSharingWithPartnersPreferenceResult
    {
        bool? Customer_updatePreferences { get; }
    }

    public interface IValvaRenPage_Product_pages_configuration_LibrariesPageSections : IProductPageSectionFields
    {
        string Title { get; }
        string? SelfContainedTitle { get; }
        bool? IsShuffled { get; }
    }

    /// <summary>
    /// Declares no members, so nothing can be read through it.
    /// </summary>
    public interface IZalraVexProduct_Product_getHidden;
}
