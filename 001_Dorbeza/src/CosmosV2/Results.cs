/*
 * Defines small immutable result types, each implementing its matching interface and holding one
 * value that it takes in its constructor and exposes through a get-only property. None of these
 * types computes anything. A caller builds the object once with a value it already has, and
 * consumers read that value back, usually through the interface. Because no property has a setter,
 * the stored reference cannot be replaced after construction. Nullability differs from type to
 * type, and a maintainer changing one should keep that difference.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// AnalyticsEvents_track_event is a bool?, so null is a third state distinct from false.
    /// Readers should compare with true or check HasValue, because casting a null bool? to bool
    /// throws InvalidOperationException.
    /// </summary>
    public class AnalyticsTrackEventResult : IAnalyticsTrackEventResult
    {
        public AnalyticsTrackEventResult(bool? analyticsEvents_track_event)
        {
            AnalyticsEvents_track_event = analyticsEvents_track_event;
        }

        /// <summary>
        /// A get-only auto-property can be assigned only in the constructor, which is what keeps
        /// every result here read-only after it is built.
        /// </summary>
        public bool? AnalyticsEvents_track_event { get; }
    }

    public class BetaProductsResult : IBetaProductsResult
    {
        /// <summary>
        /// The argument is stored as given with no null check, so a null passed here only shows up
        /// when a consumer dereferences Customer_betaProducts_search.
        /// </summary>
        public BetaProductsResult(IBetaProducts_Customer_betaProducts_search customer_betaProducts_search)
        {
            Customer_betaProducts_search = customer_betaProducts_search;
        }

        public IBetaProducts_Customer_betaProducts_search Customer_betaProducts_search { get; }
    }

    public class DeleteProductReviewResult : IDeleteProductReviewResult
    {
        public DeleteProductReviewResult(bool? productReviews_deleteCustomerReview)
        {
            ProductReviews_deleteCustomerReview = productReviews_deleteCustomerReview;
        }

        /// <summary>
        /// As with the other bool? results, null here is a third state and is not the same as
        /// false.
        /// </summary>
        public bool? ProductReviews_deleteCustomerReview { get; }
    }

    public class ElementsPageResult : IElementsPageResult
    {
        public ElementsPageResult(IElementsPage_Product_pages_configuration product_pages_configuration)
        {
            Product_pages_configuration = product_pages_configuration;
        }

        public IElementsPage_Product_pages_configuration Product_pages_configuration { get; }
    }

    public class HomePageResult : IHomePageResult
    {
        public HomePageResult(IHomePage_Product_pages_configuration product_pages_configuration)
        {
            Product_pages_configuration = product_pages_configuration;
        }

        public IHomePage_Product_pages_configuration Product_pages_configuration { get; }
    }

    /// <summary>
    /// The class name carries a _1 suffix, but the interface it implements is IOrderStatusResult.
    /// Code that depends on the interface sees it under that name, while code that constructs it
    /// must use the suffixed class name.
    /// </summary>
    public class OrderStatus_1Result : IOrderStatusResult
    {
        public OrderStatus_1Result(IOrderStatus_Store_getOrder store_getOrder)
        {
            Store_getOrder = store_getOrder;
        }

        public IOrderStatus_Store_getOrder Store_getOrder { get; }
    }

    public class PartnerDetailsResult : IPartnerDetailsResult
    {
        public PartnerDetailsResult(IPartnerDetails_Partner partner)
        {
            Partner = partner;
        }

        public IPartnerDetails_Partner Partner { get; }
    }

    public class ProductQueryResult : IProductQueryResult
    {
        public ProductQueryResult(IProductQuery_Products products)
        {
            Products = products;
        }

        public IProductQuery_Products Products { get; }
    }

    public class ProductResult : IProductResult
    {
        public ProductResult(IProduct_Product product)
        {
            Product = product;
        }

        public IProduct_Product Product { get; }
    }

    public class ProductReviewsResult : IProductReviewsResult
    {
        /// <summary>
        /// The ? on this reference-type parameter is only a compile-time nullable annotation. It
        /// lets callers pass null without a warning but adds no runtime check or default value.
        /// </summary>
        public ProductReviewsResult(IProductReviews_ProductReviews_search? productReviews_search)
        {
            ProductReviews_search = productReviews_search;
        }

        /// <summary>
        /// Because this property is annotated as nullable, consumers should null-check
        /// ProductReviews_search before reading its members.
        /// </summary>
        public IProductReviews_ProductReviews_search? ProductReviews_search { get; }
    }

    public class ProductSearchInlineResult : IProductSearchInlineResult
    {
        public ProductSearchInlineResult(IProductSearchInline_Products_search products_search)
        {
            Products_search = products_search;
        }

        public IProductSearchInline_Products_search Products_search { get; }
    }

    public class ProductSearchResult : IProductSearchResult
    {
        public ProductSearchResult(IProductSearch_Products_search products_search)
        {
            Products_search = products_search;
        }

        /// <summary>
        /// The property type differs from the one on ProductSearchInlineResult, so the two results
        /// are not interchangeable even though both hold a Products_search value.
        /// </summary>
        public IProductSearch_Products_search Products_search { get; }
    }

    public class ProductUpdatesResult : IProductUpdatesResult
    {
        public ProductUpdatesResult(IProductUpdates_Products products)
        {
            Products = products;
        }

        public IProductUpdates_Products Products { get; }
    }

    public class PurchaseElementsPreviewResult : IPurchaseElementsPreviewResult
    {
        public PurchaseElementsPreviewResult(IPurchaseElementsPreview_Store_checkoutElementsPreview store_checkoutElementsPreview)
        {
            Store_checkoutElementsPreview = store_checkoutElementsPreview;
        }

        /// <summary>
        /// The preview and non-preview purchase results are separate types with separate payload
        /// interfaces, so code written for one will not accept the other.
        /// </summary>
        public IPurchaseElementsPreview_Store_checkoutElementsPreview Store_checkoutElementsPreview { get; }
    }

    public class PurchaseElementsResult : IPurchaseElementsResult
    {
        public PurchaseElementsResult(IPurchaseElements_Store_checkoutElements store_checkoutElements)
        {
            Store_checkoutElements = store_checkoutElements;
        }

        public IPurchaseElements_Store_checkoutElements Store_checkoutElements { get; }
    }

    public class PurchaseLicensePreviewResult : IPurchaseLicensePreviewResult
    {
        public PurchaseLicensePreviewResult(IPurchaseLicensePreview_Store_orderLicensePreview store_orderLicensePreview)
        {
            Store_orderLicensePreview = store_orderLicensePreview;
        }

        public IPurchaseLicensePreview_Store_orderLicensePreview Store_orderLicensePreview { get; }
    }

    public class PurchaseLicenseResult : IPurchaseLicenseResult
    {
        public PurchaseLicenseResult(IPurchaseLicense_Store_orderLicense store_orderLicense)
        {
            Store_orderLicense = store_orderLicense;
        }

        public IPurchaseLicense_Store_orderLicense Store_orderLicense { get; }
    }

    public class RecentElementsResult : IRecentElementsResult
    {
        public RecentElementsResult(IRecentElements_Elements_recent_search elements_recent_search)
        {
            Elements_recent_search = elements_recent_search;
        }

        public IRecentElements_Elements_recent_search Elements_recent_search { get; }
    }

    public class RelatedProductsResult : IRelatedProductsResult
    {
        public RelatedProductsResult(IRelatedProducts_Products_similar_to products_similar_to)
        {
            Products_similar_to = products_similar_to;
        }

        public IRelatedProducts_Products_similar_to Products_similar_to { get; }
    }

    public class SearchElementsResult : ISearchElementsResult
    {
        public SearchElementsResult(ISearchElements_Elements_search elements_search)
        {
            Elements_search = elements_search;
        }

        public ISearchElements_Elements_search Elements_search { get; }
    }

    public class SubmitProductReviewResult : ISubmitProductReviewResult
    {
        /// <summary>
        /// Null is kept distinct from true and false here; a consumer that treats anything other
        /// than true as a failure folds null and false together.
        /// </summary>
        public SubmitProductReviewResult(bool? productReviews_submit)
        {
            ProductReviews_submit = productReviews_submit;
        }

        public bool? ProductReviews_submit { get; }
    }

    public class ValvaRenPageResult : IValvaRenPageResult
    {
        /// <summary>
        /// Unlike ElementsPageResult and HomePageResult, this result declares its page
        /// configuration as nullable, so callers must handle a missing configuration instead of
        /// assuming one is present.
        /// </summary>
        public ValvaRenPageResult(IValvaRenPage_Product_pages_configuration? product_pages_configuration)
        {
            Product_pages_configuration = product_pages_configuration;
        }

        public IValvaRenPage_Product_pages_configuration? Product_pages_configuration { get; }
    }

    public class ZalraVexProductResult : IZalraVexProductResult
    {
        /// <summary>
        /// A null product_getHidden is accepted and stored unchanged, leaving Product_getHidden
        /// null for readers to check.
        /// </summary>
        public ZalraVexProductResult(IZalraVexProduct_Product_getHidden? product_getHidden)
        {
            Product_getHidden = product_getHidden;
        }

        public IZalraVexProduct_Product_getHidden? Product_getHidden { get; }
    }

    public class AddToWalletResult : IAddToWalletResult
    {
        public AddToWalletResult(IAddToWallet_Store_orderWalletTopUp store_orderWalletTopUp)
        {
            Store_orderWalletTopUp = store_orderWalletTopUp;
        }

        public IAddToWallet_Store_orderWalletTopUp Store_orderWalletTopUp { get; }
    }

    public class GetProductReviewResult : IGetProductReviewResult
    {
        /// <summary>
        /// This parameter carries no ? annotation, but nothing at runtime prevents a null. The
        /// annotation only shapes compiler warnings for callers.
        /// </summary>
        public GetProductReviewResult(IGetProductReview_ProductReviews_currentCustomerReview productReviews_currentCustomerReview)
        {
            ProductReviews_currentCustomerReview = productReviews_currentCustomerReview;
        }

        public IGetProductReview_ProductReviews_currentCustomerReview ProductReviews_currentCustomerReview { get; }
    }

    public class InReviewProductsResult : IInReviewProductsResult
    {
        /// <summary>
        /// Null is an expected input here per the annotation, and it is stored as is rather than
        /// replaced by an empty value.
        /// </summary>
        public InReviewProductsResult(IInReviewProducts_Customer_inReviewProducts_search? customer_inReviewProducts_search)
        {
            Customer_inReviewProducts_search = customer_inReviewProducts_search;
        }

        public IInReviewProducts_Customer_inReviewProducts_search? Customer_inReviewProducts_search { get; }
    }

    public class ProductLicensesResult : IProductLicensesResult
    {
        public ProductLicensesResult(IProductLicenses_Product product)
        {
            Product = product;
        }

        public IProductLicenses_Product Product { get; }
    }

    public class StoreCountrySupportedResult : IStoreCountrySupportedResult
    {
        /// <summary>
        /// Unlike the bool? results, this one takes a plain bool and cannot express a missing
        /// answer. Because default(bool) is false, an absent value would have to be turned into
        /// false, or rejected, before construction.
        /// </summary>
        public StoreCountrySupportedResult(bool store_isCountrySupported)
        {
            Store_isCountrySupported = store_isCountrySupported;
        }

        public bool Store_isCountrySupported { get; }
    }

    public class TipProductResult : ITipProductResult
    {
        /// <summary>
        /// Like StoreCountrySupportedResult, this result holds a non-nullable bool, so any null
        /// from the source must be resolved before the constructor is called.
        /// </summary>
        public TipProductResult(bool store_tipProduct)
        {
            Store_tipProduct = store_tipProduct;
        }

        public bool Store_tipProduct { get; }
    }

    public class UpdateMarketingPreferenceResult : IUpdateMarketingPreferenceResult
    {
        /// <summary>
        /// This result and UpdateSharingWithPartnersPreferenceResult have the same shape and
        /// property name but are distinct types. Neither can be assigned to the other's interface.
        /// </summary>
        public UpdateMarketingPreferenceResult(bool? customer_updatePreferences)
        {
            Customer_updatePreferences = customer_updatePreferences;
        }

        public bool? Customer_updatePreferences { get; }
    }

    /// <summary>
    /// Its Customer_updatePreferences is a bool? like the marketing result's, so the same
    /// three-state reading applies.
    /// </summary>
    public class UpdateSharingWithPartnersPreferenceResult : IUpdateSharingWithPartnersPreferenceResult
    {
        public UpdateSharingWithPartnersPreferenceResult(bool? customer_updatePreferences)
        {
            Customer_updatePreferences = customer_updatePreferences;
        }

        public bool? Customer_updatePreferences { get; }
    }

    public class WalletBalanceResult : IWalletBalanceResult
    {
        public WalletBalanceResult(IWalletBalance_Customer_walletBalance customer_walletBalance)
        {
            Customer_walletBalance = customer_walletBalance;
        }

        public IWalletBalance_Customer_walletBalance Customer_walletBalance { get; }
    }

    public class WalletPricesResult : IWalletPricesResult
    {
        /// <summary>
        /// The stored walletPrices_search is exposed unchanged through WalletPrices_search. No
        /// conversion or null check happens on the way in or out.
        /// </summary>
        public WalletPricesResult(IWalletPrices_WalletPrices_search walletPrices_search)
        {
            WalletPrices_search = walletPrices_search;
        }

        public IWalletPrices_WalletPrices_search WalletPrices_search { get; }
    }
}
