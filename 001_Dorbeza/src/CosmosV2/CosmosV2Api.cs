using System;

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Single access point for every store query and mutation; each member is an injected operation
    /// instance passed straight through.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CosmosV2Api
        : ICosmosV2Api
    {
        /// <summary>
        /// Some of these fields are set in the constructor but have no matching public property in
        /// this class, so callers cannot reach them through this type.
        /// </summary>
        private readonly IAnalyticsTrackEventMutation _analyticsTrackEvent;
        private readonly IGetBannerQuery _getBanner;
        private readonly ISearchElementsQuery _searchElements;
        private readonly IRecentElementsQuery _recentElements;
        private readonly IElementsForPackQuery _elementsForPack;
        private readonly IPartnerDetailsQuery _partnerDetails;
        private readonly IApplicationDownloadInfoQuery _applicationDownloadInfo;
        private readonly ILibraryDownloadInfoQuery _libraryDownloadInfo;
        private readonly IPluginDownloadInfoQuery _pluginDownloadInfo;
        private readonly ITutorialDownloadInfoQuery _tutorialDownloadInfo;
        private readonly IHomePageQuery _homePage;
        private readonly IAppsPageQuery _appsPage;
        private readonly IPluginsPageQuery _pluginsPage;
        private readonly IValvaRenPageQuery _valvaRenPage;
        private readonly IElementsPageQuery _elementsPage;
        private readonly IProductQueryQuery _productQuery;
        private readonly IBetaProductsQuery _betaProducts;
        private readonly IInReviewProductsQuery _inReviewProducts;
        private readonly IProductSearchQuery _productSearch;
        private readonly IProductSearchInlineQuery _productSearchInline;
        private readonly IProductUpdatesQuery _productUpdates;
        private readonly IResolveProductQuery _resolveProduct;
        private readonly IAskSupportMutation _askSupport;
        private readonly IProductQuery _product;
        private readonly IZalraVexProductQuery _zalraVexProduct;
        private readonly IPurchaseLicensePreviewQuery _purchaseLicensePreview;
        private readonly IPurchaseLicenseMutation _purchaseLicense;
        private readonly IOrderStatusQuery _orderStatus;
        private readonly IPurchaseElementsPreviewQuery _purchaseElementsPreview;
        private readonly IPurchaseElementsMutation _purchaseElements;
        private readonly IRelatedProductsQuery _relatedProducts;
        private readonly IProductReviewsQuery _productReviews;
        private readonly ISubmitProductReviewMutation _submitProductReview;
        private readonly IDeleteProductReviewMutation _deleteProductReview;
        private readonly IGetProductReviewQuery _getProductReview;
        private readonly IDevicesQuery _devices;
        private readonly ICustomerProfileQuery _customerProfile;
        private readonly IStoreCountrySupportedQuery _storeCountrySupported;
        private readonly IUpdateMarketingPreferenceMutation _updateMarketingPreference;
        private readonly IUpdateSharingWithPartnersPreferenceMutation _updateSharingWithPartnersPreference;
        private readonly ICustomerLicensesQuery _customerLicenses;
        private readonly IProductLicensesQuery _productLicenses;
        private readonly IRefundCustomerLicenseMutation _refundCustomerLicense;
        private readonly ICancelCustomerLicenseMutation _cancelCustomerLicense;
        private readonly IPaymentMethodsQuery _paymentMethods;
        private readonly IWalletBalanceQuery _walletBalance;
        private readonly IWalletPricesQuery _walletPrices;
        private readonly IAddToWalletMutation _addToWallet;
        private readonly ITipProductMutation _tipProduct;

        /// <summary>
        /// Every operation must be supplied, even those with no public property; any null argument
        /// throws ArgumentNullException naming that parameter, which keeps every field non-null for
        /// the lifetime of the instance.
        /// </summary>
        public CosmosV2Api(
            IAnalyticsTrackEventMutation analyticsTrackEvent,
            IGetBannerQuery getBanner,
            ISearchElementsQuery searchElements,
            IRecentElementsQuery recentElements,
            IElementsForPackQuery elementsForPack,
            IPartnerDetailsQuery partnerDetails,
            IApplicationDownloadInfoQuery applicationDownloadInfo,
            ILibraryDownloadInfoQuery libraryDownloadInfo,
            IPluginDownloadInfoQuery pluginDownloadInfo,
            ITutorialDownloadInfoQuery tutorialDownloadInfo,
            IHomePageQuery homePage,
            IAppsPageQuery appsPage,
            IPluginsPageQuery pluginsPage,
            IValvaRenPageQuery valvaRenPage,
            IElementsPageQuery elementsPage,
            IProductQueryQuery productQuery,
            IBetaProductsQuery betaProducts,
            IInReviewProductsQuery inReviewProducts,
            IProductSearchQuery productSearch,
            IProductSearchInlineQuery productSearchInline,
            IProductUpdatesQuery productUpdates,
            IResolveProductQuery resolveProduct,
            IAskSupportMutation askSupport,
            IProductQuery product,
            IZalraVexProductQuery zalraVexProduct,
            IPurchaseLicensePreviewQuery purchaseLicensePreview,
            IPurchaseLicenseMutation purchaseLicense,
            IOrderStatusQuery orderStatus,
            IPurchaseElementsPreviewQuery purchaseElementsPreview,
            IPurchaseElementsMutation purchaseElements,
            IRelatedProductsQuery relatedProducts,
            IProductReviewsQuery productReviews,
            ISubmitProductReviewMutation submitProductReview,
            IDeleteProductReviewMutation deleteProductReview,
            IGetProductReviewQuery getProductReview,
            IDevicesQuery devices,
            ICustomerProfileQuery customerProfile,
            IStoreCountrySupportedQuery storeCountrySupported,
            IUpdateMarketingPreferenceMutation updateMarketingPreference,
            IUpdateSharingWithPartnersPreferenceMutation updateSharingWithPartnersPreference,
            ICustomerLicensesQuery customerLicenses,
            IProductLicensesQuery productLicenses,
            IRefundCustomerLicenseMutation refundCustomerLicense,
            ICancelCustomerLicenseMutation cancelCustomerLicense,
            IPaymentMethodsQuery paymentMethods,
            IWalletBalanceQuery walletBalance,
            IWalletPricesQuery walletPrices,
            IAddToWalletMutation addToWallet,
            ITipProductMutation tipProduct)
        {
            // Each assignment fails fast, so a missing registration shows up when this object is
            // built rather than on first use of that operation.
            _analyticsTrackEvent = analyticsTrackEvent ?? throw new ArgumentNullException(nameof(analyticsTrackEvent));
            _getBanner = getBanner ?? throw new ArgumentNullException(nameof(getBanner));
            _searchElements = searchElements ?? throw new ArgumentNullException(nameof(searchElements));
            _recentElements = recentElements ?? throw new ArgumentNullException(nameof(recentElements));
            _elementsForPack = elementsForPack ?? throw new ArgumentNullException(nameof(elementsForPack));
            _partnerDetails = partnerDetails ?? throw new ArgumentNullException(nameof(partnerDetails));
            _applicationDownloadInfo = applicationDownloadInfo ?? throw new ArgumentNullException(nameof(applicationDownloadInfo));
            _libraryDownloadInfo = libraryDownloadInfo ?? throw new ArgumentNullException(nameof(libraryDownloadInfo));
            _pluginDownloadInfo = pluginDownloadInfo ?? throw new ArgumentNullException(nameof(pluginDownloadInfo));
            _tutorialDownloadInfo = tutorialDownloadInfo ?? throw new ArgumentNullException(nameof(tutorialDownloadInfo));
            _homePage = homePage ?? throw new ArgumentNullException(nameof(homePage));
            _appsPage = appsPage ?? throw new ArgumentNullException(nameof(appsPage));
            _pluginsPage = pluginsPage ?? throw new ArgumentNullException(nameof(pluginsPage));
            _valvaRenPage = valvaRenPage ?? throw new ArgumentNullException(nameof(valvaRenPage));
            _elementsPage = elementsPage ?? throw new ArgumentNullException(nameof(elementsPage));
            _productQuery = productQuery ?? throw new ArgumentNullException(nameof(productQuery));
            _betaProducts = betaProducts ?? throw new ArgumentNullException(nameof(betaProducts));
            _inReviewProducts = inReviewProducts ?? throw new ArgumentNullException(nameof(inReviewProducts));
            _productSearch = productSearch ?? throw new ArgumentNullException(nameof(productSearch));
            _productSearchInline = productSearchInline ?? throw new ArgumentNullException(nameof(productSearchInline));
            _productUpdates = productUpdates ?? throw new ArgumentNullException(nameof(productUpdates));
            // resolveProduct and askSupport are stored here but exposed by no property below.
            _resolveProduct = resolveProduct ?? throw new ArgumentNullException(nameof(resolveProduct));
            _askSupport = askSupport ?? throw new ArgumentNullException(nameof(askSupport));
            _product = product ?? throw new ArgumentNullException(nameof(product));
            _zalraVexProduct = zalraVexProduct ?? throw new ArgumentNullException(nameof(zalraVexProduct));
            _purchaseLicensePreview = purchaseLicensePreview ?? throw new ArgumentNullException(nameof(purchaseLicensePreview));
            _purchaseLicense = purchaseLicense ?? throw new ArgumentNullException(nameof(purchaseLicense));
            _orderStatus = orderStatus ?? throw new ArgumentNullException(nameof(orderStatus));
            _purchaseElementsPreview = purchaseElementsPreview ?? throw new ArgumentNullException(nameof(purchaseElementsPreview));
            _purchaseElements = purchaseElements ?? throw new ArgumentNullException(nameof(purchaseElements));
            _relatedProducts = relatedProducts ?? throw new ArgumentNullException(nameof(relatedProducts));
            _productReviews = productReviews ?? throw new ArgumentNullException(nameof(productReviews));
            _submitProductReview = submitProductReview ?? throw new ArgumentNullException(nameof(submitProductReview));
            _deleteProductReview = deleteProductReview ?? throw new ArgumentNullException(nameof(deleteProductReview));
            _getProductReview = getProductReview ?? throw new ArgumentNullException(nameof(getProductReview));
            _devices = devices ?? throw new ArgumentNullException(nameof(devices));
            _customerProfile = customerProfile ?? throw new ArgumentNullException(nameof(customerProfile));
            _storeCountrySupported = storeCountrySupported ?? throw new ArgumentNullException(nameof(storeCountrySupported));
            _updateMarketingPreference = updateMarketingPreference ?? throw new ArgumentNullException(nameof(updateMarketingPreference));
            _updateSharingWithPartnersPreference = updateSharingWithPartnersPreference ?? throw new ArgumentNullException(nameof(updateSharingWithPartnersPreference));
            _customerLicenses = customerLicenses ?? throw new ArgumentNullException(nameof(customerLicenses));
            // refundCustomerLicense and cancelCustomerLicense are required and stored, yet exposed
            // by no property below.
            _productLicenses = productLicenses ?? throw new ArgumentNullException(nameof(productLicenses));
            _refundCustomerLicense = refundCustomerLicense ?? throw new ArgumentNullException(nameof(refundCustomerLicense));
            _cancelCustomerLicense = cancelCustomerLicense ?? throw new ArgumentNullException(nameof(cancelCustomerLicense));
            _paymentMethods = paymentMethods ?? throw new ArgumentNullException(nameof(paymentMethods));
            _walletBalance = walletBalance ?? throw new ArgumentNullException(nameof(walletBalance));
            _walletPrices = walletPrices ?? throw new ArgumentNullException(nameof(walletPrices));
            _addToWallet = addToWallet ?? throw new ArgumentNullException(nameof(addToWallet));
            _tipProduct = tipProduct ?? throw new ArgumentNullException(nameof(tipProduct));
        }

        /// <summary>
        /// Tracks an analytics event.
        /// </summary>
        public IAnalyticsTrackEventMutation AnalyticsTrackEvent => _analyticsTrackEvent;

        /// <summary>
        /// Search elements matching the given query.
        /// </summary>
        public ISearchElementsQuery SearchElements => _searchElements;

        /// <summary>
        /// Returns a list of this customer's recently used ELEMENTS.
        /// </summary>
        public IRecentElementsQuery RecentElements => _recentElements;

        /// <summary>
        /// Get the partner details of the given user.
        /// </summary>
        public IPartnerDetailsQuery PartnerDetails => _partnerDetails;

        /// <summary>
        /// Returns each section of home page that has to be fetched seperately.
        /// Download info for the first two sections are included and other sections fetches
        /// their downlaod info seperately.
        /// </summary>
        public IHomePageQuery HomePage => _homePage;

        /// <summary>
        /// Returns each section of apps page that has to be fetched seperately.
        /// </summary>
        public IAppsPageQuery AppsPage => _appsPage;

        /// <summary>
        /// Returns each section of plugins page that has to be fetched seperately.
        /// </summary>
        public IPluginsPageQuery PluginsPage => _pluginsPage;

        /// <summary>
        /// Returns each section of Dorbeza sounds page that has to be fetched seperately.
        /// </summary>
        public IValvaRenPageQuery ValvaRenPage => _valvaRenPage;

        /// <summary>
        /// Returns each section of elements page that has to be fetched seperately.
        /// </summary>
        public IElementsPageQuery ElementsPage => _elementsPage;

        /// <summary>
        /// Get details for a given product query.
        /// </summary>
        public IProductQueryQuery ProductQuery => _productQuery;

        /// <summary>
        /// Returns a list of all products that are available in beta.
        /// </summary>
        public IBetaProductsQuery BetaProducts => _betaProducts;

        /// <summary>
        /// Returns a list of all products that are currently in review.
        /// </summary>
        public IInReviewProductsQuery InReviewProducts => _inReviewProducts;

        /// <summary>
        /// Search products matching the given query.
        /// </summary>
        public IProductSearchQuery ProductSearch => _productSearch;

        /// <summary>
        /// Search products matching the given query. Includes inline version of cards.
        /// </summary>
        public IProductSearchInlineQuery ProductSearchInline => _productSearchInline;

        /// <summary>
        /// Checks if a newer version of given products (downloads and installs) are available.
        /// </summary>
        public IProductUpdatesQuery ProductUpdates => _productUpdates;

        /// <summary>
        /// Get details for a given product.
        /// </summary>
        public IProductQuery Product => _product;

        /// <summary>
        /// Get details for a given ZalraVex product.
        /// </summary>
        public IZalraVexProductQuery ZalraVexProduct => _zalraVexProduct;

        /// <summary>
        /// Preview the cost and order lines for a license purchase.
        /// </summary>
        public IPurchaseLicensePreviewQuery PurchaseLicensePreview => _purchaseLicensePreview;

        /// <summary>
        /// Place an order to purchase a license.
        /// </summary>
        public IPurchaseLicenseMutation PurchaseLicense => _purchaseLicense;

        /// <summary>
        /// Get the status and details of an order.
        /// </summary>
        public IOrderStatusQuery OrderStatus => _orderStatus;

        /// <summary>
        /// Preview the order lines and applicable bundle of products to be purchased.
        /// </summary>
        public IPurchaseElementsPreviewQuery PurchaseElementsPreview => _purchaseElementsPreview;

        /// <summary>
        /// Place an order for one or more products (only bundles or ELEMENTS allowed).
        /// </summary>
        public IPurchaseElementsMutation PurchaseElements => _purchaseElements;

        /// <summary>
        /// Returns a list products related to the given ZalraVex product.
        /// </summary>
        public IRelatedProductsQuery RelatedProducts => _relatedProducts;

        /// <summary>
        /// Returns a list of nps reviews for a given product id.
        /// </summary>
        public IProductReviewsQuery ProductReviews => _productReviews;

        /// <summary>
        /// Submit a review for a product.
        /// </summary>
        public ISubmitProductReviewMutation SubmitProductReview => _submitProductReview;

        /// <summary>
        /// Delete/Hide a review for a product.
        /// </summary>
        public IDeleteProductReviewMutation DeleteProductReview => _deleteProductReview;

        /// <summary>
        /// Returns a list of nps reviews for a given product id.
        /// </summary>
        public IGetProductReviewQuery GetProductReview => _getProductReview;

        /// <summary>
        /// Get a list of all devices owned by the given customer.
        /// </summary>
        public IDevicesQuery Devices => _devices;

        /// <summary>
        /// Get profile and preferences for the given customer.
        /// </summary>
        public ICustomerProfileQuery CustomerProfile => _customerProfile;

        /// <summary>
        /// Check if a given country code is currently supported by the store.
        /// </summary>
        public IStoreCountrySupportedQuery StoreCountrySupported => _storeCountrySupported;

        /// <summary>
        /// Update the given customers marketing preference.
        /// If they opt-out, they will be unsubscribed from all marketing emails.
        /// </summary>
        public IUpdateMarketingPreferenceMutation UpdateMarketingPreference => _updateMarketingPreference;

        /// <summary>
        /// Update the given customers sharing with partners preference.
        /// </summary>
        public IUpdateSharingWithPartnersPreferenceMutation UpdateSharingWithPartnersPreference => _updateSharingWithPartnersPreference;

        /// <summary>
        /// Get a list of license and other entitlements owned by a given customer.
        /// </summary>
        public ICustomerLicensesQuery CustomerLicenses => _customerLicenses;

        /// <summary>
        /// Returns information about the licenses available for a specific product.
        /// </summary>
        public IProductLicensesQuery ProductLicenses => _productLicenses;

        /// <summary>
        /// Returns a list of all active payment methods that exist in the specified country.
        /// </summary>
        public IPaymentMethodsQuery PaymentMethods => _paymentMethods;

        /// <summary>
        /// Returns the balance of the customers wallet in all currencies.
        /// </summary>
        public IWalletBalanceQuery WalletBalance => _walletBalance;

        /// <summary>
        /// Returns the prices of all wallet tiers in the specified country and currency.
        /// </summary>
        public IWalletPricesQuery WalletPrices => _walletPrices;

        /// <summary>
        /// Add ZalraVex credits to the customer's wallet in the specified currency.
        /// </summary>
        public IAddToWalletMutation AddToWallet => _addToWallet;

        /// <summary>
        /// Tip a product with ZalraVex credits.
        /// </summary>
        public ITipProductMutation TipProduct => _tipProduct;
    }
}
