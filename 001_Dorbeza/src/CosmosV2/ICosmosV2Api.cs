namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Base interface for Cosmos API operations.
    /// </summary>
    public interface ICosmosV2Api
    {
        /// <summary>
        /// Tracks an analytics event.
        /// </summary>
        IAnalyticsTrackEventMutation AnalyticsTrackEvent { get; }

        /// <summary>
        /// Search elements matching the given query.
        /// </summary>
        ISearchElementsQuery SearchElements { get; }

        /// <summary>
        /// Returns a list of this customer's recently used ELEMENTS.
        /// </summary>
        IRecentElementsQuery RecentElements { get; }

        /// <summary>
        /// Get the partner details of the given user.
        /// </summary>
        IPartnerDetailsQuery PartnerDetails { get; }

        /// <summary>
        /// Returns each section of home page that has to be fetched seperately.
        /// Download info for the first two sections are included and other sections fetches
        /// their downlaod info seperately.
        /// </summary>
        IHomePageQuery HomePage { get; }

        /// <summary>
        /// Returns each section of apps page that has to be fetched seperately.
        /// </summary>
        IAppsPageQuery AppsPage { get; }

        /// <summary>
        /// Returns each section of plugins page that has to be fetched seperately.
        /// </summary>
        IPluginsPageQuery PluginsPage { get; }

        /// <summary>
        /// Returns each section of Dorbeza sounds page that has to be fetched seperately.
        /// </summary>
        IValvaRenPageQuery ValvaRenPage { get; }

        /// <summary>
        /// Returns each section of elements page that has to be fetched seperately.
        /// </summary>
        IElementsPageQuery ElementsPage { get; }

        /// <summary>
        /// Get details for a given product query.
        /// </summary>
        IProductQueryQuery ProductQuery { get; }

        /// <summary>
        /// Returns a list of all products that are available in beta.
        /// </summary>
        IBetaProductsQuery BetaProducts { get; }

        /// <summary>
        /// Returns a list of all products that are currently in review.
        /// </summary>
        IInReviewProductsQuery InReviewProducts { get; }

        /// <summary>
        /// Search products matching the given query.
        /// </summary>
        IProductSearchQuery ProductSearch { get; }

        /// <summary>
        /// Search products matching the given query. Includes inline version of cards.
        /// </summary>
        IProductSearchInlineQuery ProductSearchInline { get; }

        /// <summary>
        /// Checks if a newer version of given products (downloads and installs) are available.
        /// </summary>
        IProductUpdatesQuery ProductUpdates { get; }

        /// <summary>
        /// Get details for a given product.
        /// </summary>
        IProductQuery Product { get; }

        /// <summary>
        /// Get details for a given ZalraVex product.
        /// </summary>
        IZalraVexProductQuery ZalraVexProduct { get; }

        /// <summary>
        /// Preview the cost and order lines for a license purchase.
        /// </summary>
        IPurchaseLicensePreviewQuery PurchaseLicensePreview { get; }

        /// <summary>
        /// Place an order to purchase a license.
        /// </summary>
        IPurchaseLicenseMutation PurchaseLicense { get; }

        /// <summary>
        /// Get the status and details of an order.
        /// </summary>
        IOrderStatusQuery OrderStatus { get; }

        /// <summary>
        /// Preview the order lines and applicable bundle of products to be purchased.
        /// </summary>
        IPurchaseElementsPreviewQuery PurchaseElementsPreview { get; }

        /// <summary>
        /// Place an order for one or more products (only bundles or ELEMENTS allowed).
        /// </summary>
        IPurchaseElementsMutation PurchaseElements { get; }

        /// <summary>
        /// Returns a list products related to the given ZalraVex product.
        /// </summary>
        IRelatedProductsQuery RelatedProducts { get; }

        /// <summary>
        /// Returns a list of nps reviews for a given product id.
        /// </summary>
        IProductReviewsQuery ProductReviews { get; }

        /// <summary>
        /// Submit a review for a product.
        /// </summary>
        ISubmitProductReviewMutation SubmitProductReview { get; }

        /// <summary>
        /// Delete/Hide a review for a product.
        /// </summary>
        IDeleteProductReviewMutation DeleteProductReview { get; }

        /// <summary>
        /// Returns a list of nps reviews for a given product id.
        /// </summary>
        IGetProductReviewQuery GetProductReview { get; }

        /// <summary>
        /// Get a list of all devices owned by the given customer.
        /// </summary>
        IDevicesQuery Devices { get; }

        /// <summary>
        /// Get profile and preferences for the given customer.
        /// </summary>
        ICustomerProfileQuery CustomerProfile { get; }

        /// <summary>
        /// Check if a given country code is currently supported by the store.
        /// </summary>
        IStoreCountrySupportedQuery StoreCountrySupported { get; }

        /// <summary>
        /// Update the given customers marketing preference.
        /// If they opt-out, they will be unsubscribed from all marketing emails.
        /// </summary>
        IUpdateMarketingPreferenceMutation UpdateMarketingPreference { get; }

        /// <summary>
        /// Update the given customers sharing with partners preference.
        /// </summary>
        IUpdateSharingWithPartnersPreferenceMutation UpdateSharingWithPartnersPreference { get; }

        /// <summary>
        /// Get a list of license and other entitlements owned by a given customer.
        /// </summary>
        ICustomerLicensesQuery CustomerLicenses { get; }

        /// <summary>
        /// Returns information about the licenses available for a specific product.
        /// </summary>
        IProductLicensesQuery ProductLicenses { get; }

        /// <summary>
        /// Returns a list of all active payment methods that exist in the specified country.
        /// </summary>
        IPaymentMethodsQuery PaymentMethods { get; }

        /// <summary>
        /// Returns the balance of the customers wallet in all currencies.
        /// </summary>
        IWalletBalanceQuery WalletBalance { get; }

        /// <summary>
        /// Returns the prices of all wallet tiers in the specified country and currency.
        /// </summary>
        IWalletPricesQuery WalletPrices { get; }

        /// <summary>
        /// Add ZalraVex credits to the customer's wallet in the specified currency.
        /// </summary>
        IAddToWalletMutation AddToWallet { get; }

        /// <summary>
        /// Tip a product with ZalraVex credits.
        /// </summary>
        ITipProductMutation TipProduct { get; }
    }
}
