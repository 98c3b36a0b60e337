namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProductSubscriptionLicenseFields
    {
    	string Id { get; }
    	BillingCycle BillingCycle { get; }
    	IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProductTutorialFull : IProductBaseFull
    {
    	string ReleaseDate { get; }
    	string ShortDescription { get; }
    	string Author { get; }
    	System.Collections.Generic.IReadOnlyList<IProduct_Product_TutorialAssets> TutorialAssets { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProductTutorialStub : IProductBaseStub
    {
    	System.Collections.Generic.IReadOnlyList<IProductQuery_Products_Items_TutorialAssets> TutorialAssets { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProductUpdatesQuery : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IProductUpdatesResult>> ExecuteAsync(System.Collections.Generic.IReadOnlyList<ProductRefInput> productRefs, string locale, System.Nullable<CountryCode> country, OperatingSystem os, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProductUpdatesResult
    {
    	IProductUpdates_Products Products { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProductUpdates_Products
    {
    	System.Collections.Generic.IReadOnlyList<IProductUpdates_Products_Items> Items { get; }
    	System.Collections.Generic.IReadOnlyList<IProductUpdates_Products_InvalidProductRefs> InvalidProductRefs { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProductUpdates_Products_InvalidProductRefs
    {
    	string ProductId { get; }
    	ProductType ProductType { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProductUpdates_Products_Items_ProductApplication : IProductUpdates_Products_Items, IProductApplicationStub, IProductBaseStub
    {
    	string WhatIsNew { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProductUpdates_Products_Items_ProductElementPack : IProductUpdates_Products_Items, IProductElementPackStub, IProductBaseStub
    {
    	string WhatIsNew { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProductUpdates_Products_Items_ProductLibrary : IProductUpdates_Products_Items, IProductLibraryStub, IProductBaseStub
    {
    	string WhatIsNew { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProductUpdates_Products_Items_ProductPlugin : IProductUpdates_Products_Items, IProductPluginStub, IProductBaseStub
    {
    	string WhatIsNew { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_AppAssets
    {
    	ApplicationAssetType AssetType { get; }
    	System.Nullable<double> PackageFileSize { get; }
    	OperatingSystem Os { get; }
    	string Version { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_CurrentUserReview_PartnerResponse
    {
    	string ResponseText { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_MacProps
    {
    	IProduct_Product_MacProps_MinSupportedVersion MinSupportedVersion { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_MacProps_1
    {
    	IProduct_Product_MacProps_MinSupportedVersion_1 MinSupportedVersion { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_MacProps_MinSupportedVersion
    {
    	string VersionName { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_MacProps_MinSupportedVersion_1
    {
    	string VersionName { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_Partner
    {
    	string Id { get; }
    	string Name { get; }
    	string SupportEmail { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_PluginAssets
    {
    	PluginAssetType AssetType { get; }
    	System.Nullable<double> PackageFileSize { get; }
    	OperatingSystem Os { get; }
    	string Version { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_Previews_ProductPreviewAudio : IProduct_Product_Previews
    {
    	string WaveFormAsciiString { get; }
    	string Title { get; }
    	string AssetFileUrl { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_Previews_ProductPreviewAudio_1 : IProduct_Product_Previews_1
    {
    	string AssetFileUrl { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_Previews_ProductPreviewAudio_2 : IProduct_Product_Previews_2
    {
    	string Title { get; }
    	string AssetFileUrl { get; }
    	string WaveFormAsciiString { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_Previews_ProductPreviewAudio_3 : IProduct_Product_Previews_3
    {
    	string Title { get; }
    	string AssetFileUrl { get; }
    	string WaveFormAsciiString { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_Previews_ProductPreviewImage : IProduct_Product_Previews
    {
    	string Title { get; }
    	string AssetFileUrl { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_Previews_ProductPreviewImage_2 : IProduct_Product_Previews_2
    {
    	string Title { get; }
    	string AssetFileUrl { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_Previews_ProductPreviewImage_3 : IProduct_Product_Previews_3
    {
    	string Title { get; }
    	string AssetFileUrl { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_Previews_ProductPreviewVideo : IProduct_Product_Previews
    {
    	string Title { get; }
    	string ThumbnailImageUrl { get; }
    	string AssetFileUrl { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_Previews_ProductPreviewVideo_2 : IProduct_Product_Previews_2
    {
    	string Title { get; }
    	string ThumbnailImageUrl { get; }
    	string AssetFileUrl { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_Previews_ProductPreviewVideo_3 : IProduct_Product_Previews_3
    {
    	string Title { get; }
    	string ThumbnailImageUrl { get; }
    	string AssetFileUrl { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_RatingInfo
    {
    	System.Nullable<double> LikesRatio { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_TutorialAssets
    {
    	System.Nullable<double> FileSize { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_WinProps
    {
    	string ApplicationId { get; }
    	System.Nullable<bool> DisplayInstallerUi { get; }
    	IProduct_Product_WinProps_MinSupportedVersion MinSupportedVersion { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_WinProps_1
    {
    	string ApplicationId { get; }
    	System.Nullable<bool> DisplayInstallerUi { get; }
    	IProduct_Product_WinProps_MinSupportedVersion_1 MinSupportedVersion { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_WinProps_MinSupportedVersion
    {
    	string VersionName { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IProduct_Product_WinProps_MinSupportedVersion_1
    {
    	string VersionName { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseElementsMutation : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IPurchaseElementsResult>> ExecuteAsync(System.Collections.Generic.IReadOnlyList<string> elementIds, string idempotencyHash, System.Nullable<OperatingSystem> os, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseElementsPreviewQuery : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IPurchaseElementsPreviewResult>> ExecuteAsync(System.Nullable<CountryCode> countryCode, System.Collections.Generic.IReadOnlyList<string> elementIds, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseElementsPreviewResult
    {
    	IPurchaseElementsPreview_Store_checkoutElementsPreview Store_checkoutElementsPreview { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseElementsPreview_Store_checkoutElementsPreview
    {
    	string TotalAmount { get; }
    	double TotalAmountRaw { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseLicenseMutation : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IPurchaseLicenseResult>> ExecuteAsync(CheckoutLicenseInput license, bool isTrial, System.Nullable<CountryCode> countryCode, PaymentMethod paymentMethod, string idempotencyHash, bool applyWalletBalance, System.Nullable<OperatingSystem> os, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseLicensePreviewQuery : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IPurchaseLicensePreviewResult>> ExecuteAsync(CheckoutLicenseInput license, System.Nullable<CountryCode> countryCode, bool applyWalletBalance, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseLicensePreviewResult
    {
    	IPurchaseLicensePreview_Store_orderLicensePreview Store_orderLicensePreview { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseLicensePreview_Store_orderLicensePreview
    {
    	IPurchaseLicensePreview_Store_orderLicensePreview_Tax Tax { get; }
    	string AppliedBalance { get; }
    	string PayableAmount { get; }
    	string TotalAmountExclusive { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseLicensePreview_Store_orderLicensePreview_Tax
    {
    	TaxBehaviour TaxBehaviour { get; }
    	System.Collections.Generic.IReadOnlyList<IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown> TaxBreakdown { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown
    {
    	string Amount { get; }
    	System.Nullable<TaxType> TaxType { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseLicenseResult
    {
    	IPurchaseLicense_Store_orderLicense Store_orderLicense { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IPurchaseLicense_Store_orderLicense
    {
    	string OrderId { get; }
    	string RedirectUrl { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRecentElementsQuery : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IRecentElementsResult>> ExecuteAsync(ElementSearchFilterInput filter, PagingInput paging, string locale, System.Nullable<CountryCode> country, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRecentElementsResult
    {
    	IRecentElements_Elements_recent_search Elements_recent_search { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRecentElements_Elements_recent_search
    {
    	System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Genres> Genres { get; }
    	System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Instruments> Instruments { get; }
    	System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Tags> Tags { get; }
    	int TotalCount { get; }
    	System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Items> Items { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRecentElements_Elements_recent_search_Genres
    {
    	string Genre { get; }
    	int ElementsCount { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRecentElements_Elements_recent_search_Instruments
    {
    	string Instrument { get; }
    	int ElementsCount { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRecentElements_Elements_recent_search_Tags
    {
    	string Tag { get; }
    	int ElementsCount { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRelatedProductsQuery : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IRelatedProductsResult>> ExecuteAsync(string productID, string locale, System.Nullable<CountryCode> country, OperatingSystem os, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRelatedProductsResult
    {
    	IRelatedProducts_Products_similar_to Products_similar_to { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRelatedProducts_Products_similar_to
    {
    	System.Collections.Generic.IReadOnlyList<IRelatedProducts_Products_similar_to_Items> Items { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRelatedProducts_Products_similar_to_Items_ProductApplication : IRelatedProducts_Products_similar_to_Items, IProductApplicationStub, IProductBaseStub
    {
    	string Subtitle { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRelatedProducts_Products_similar_to_Items_ProductElementPack : IRelatedProducts_Products_similar_to_Items, IProductElementPackStub, IProductBaseStub
    {
    	string Subtitle { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRelatedProducts_Products_similar_to_Items_ProductLibrary : IRelatedProducts_Products_similar_to_Items, IProductLibraryStub, IProductBaseStub
    {
    	string Subtitle { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IRelatedProducts_Products_similar_to_Items_ProductPlugin : IRelatedProducts_Products_similar_to_Items, IProductPluginStub, IProductBaseStub
    {
    	string Subtitle { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ISearchElementsQuery : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<ISearchElementsResult>> ExecuteAsync(ElementSearchFilterInput filter, ElementSearchOrderByInput orderBy, PagingInput paging, string locale, System.Nullable<CountryCode> country, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ISearchElementsResult
    {
    	ISearchElements_Elements_search Elements_search { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ISearchElements_Elements_search
    {
    	System.Collections.Generic.IReadOnlyList<ISearchElements_Elements_search_Genres> Genres { get; }
    	System.Collections.Generic.IReadOnlyList<ISearchElements_Elements_search_Instruments> Instruments { get; }
    	System.Collections.Generic.IReadOnlyList<ISearchElements_Elements_search_Tags> Tags { get; }
    	int TotalCount { get; }
    	System.Collections.Generic.IReadOnlyList<ISearchElements_Elements_search_Items> Items { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ISearchElements_Elements_search_Genres
    {
    	string Genre { get; }
    	int ElementsCount { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ISearchElements_Elements_search_Instruments
    {
    	string Instrument { get; }
    	int ElementsCount { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ISearchElements_Elements_search_Items_MusicalKey
    {
    	MusicalKeyMode Mode { get; }
    	MusicalKeyRoot Root { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ISearchElements_Elements_search_Items_Pack
    {
    	string Id { get; }
    	string IconImageUrl { get; }
    	string Title { get; }
    	ISearchElements_Elements_search_Items_Pack_Partner Partner { get; }
    	ISearchElements_Elements_search_Items_Pack_SingleElementPrice SingleElementPrice { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ISearchElements_Elements_search_Items_Pack_Partner
    {
    	string Id { get; }
    	string Name { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ISearchElements_Elements_search_Items_Pack_SingleElementPrice
    {
    	double Amount { get; }
    	CurrencyCode Currency { get; }
    	string FormattedPrice { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ISearchElements_Elements_search_Tags
    {
    	string Tag { get; }
    	int ElementsCount { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IStoreCountrySupportedQuery : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IStoreCountrySupportedResult>> ExecuteAsync(CountryCode countryCode, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IStoreCountrySupportedResult
    {
    	bool Store_isCountrySupported { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ISubmitProductReviewMutation : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<ISubmitProductReviewResult>> ExecuteAsync(string productId, ProductType productType, string productVersion, ProductRating rating, ProductReviewTextInput review, string nickname, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ITipProductMutation : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<ITipProductResult>> ExecuteAsync(ProductRefInput productRef, string walletTierId, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface ITipProductResult
    {
    	bool Store_tipProduct { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IUpdateMarketingPreferenceMutation : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IUpdateMarketingPreferenceResult>> ExecuteAsync(System.Nullable<bool> isMarketingOptedIn, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IUpdateSharingWithPartnersPreferenceMutation : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IUpdateSharingWithPartnersPreferenceResult>> ExecuteAsync(System.Nullable<bool> isSharingProfileWithPartners, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IWalletBalanceQuery : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IWalletBalanceResult>> ExecuteAsync(string locale, System.Nullable<CountryCode> countryCode, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IWalletBalanceResult
    {
    	IWalletBalance_Customer_walletBalance Customer_walletBalance { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IWalletBalance_Customer_walletBalance
    {
    	string FormattedValue { get; }
    	CurrencyCode Currency { get; }
    	double Amount { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IWalletPricesQuery : StrawberryShake.IOperationRequestFactory
    {
    	System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IWalletPricesResult>> ExecuteAsync(string locale, System.Nullable<CountryCode> countryCode, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IWalletPricesResult
    {
    	IWalletPrices_WalletPrices_search WalletPrices_search { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IWalletPrices_WalletPrices_search
    {
    	System.Collections.Generic.IReadOnlyList<IWalletPrices_WalletPrices_search_Items> Items { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IWalletPrices_WalletPrices_search_Items
    {
    	string TierId { get; }
    	IWalletPrices_WalletPrices_search_Items_Price Price { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface IWalletPrices_WalletPrices_search_Items_Price
    {
    	double Amount { get; }
    	CurrencyCode Currency { get; }
    	string FormattedPrice { get; }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum LicenseType
    {
    	Purchase,
    	Subscription,
    	Usagebased,
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum MusicalKeyMode
    {
    	Major,
    	Minor,
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum MusicalKeyRoot
    {
    	A,
    	As,
    	B,
    	C,
    	Cs,
    	D,
    	Ds,
    	E,
    	F,
    	Fs,
    	G,
    	Gs,
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum NativeAppEventType
    {
    	AppBackgroundSwitch,
    	AppClose,
    	AppForegroundSwitch,
    	AppInstallSuccess,
    	AppOpen,
    	AppSettingsChange,
    	ButtonClick,
    	FirstSession,
    	PageView,
    	ProductDownloadAction,
    	ProductInstallFailure,
    	ProductInstallSuccess,
    	PurchaseSuccessful,
    	SearchClick,
    	SessionStart,
    	SignInSuccess,
    	SignOutSuccess,
    	SignUpSuccess,
    	TrialSuccessful,
    	UtmUpdate,
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum OperatingSystem
    {
    	Android,
    	Ios,
    	Linux,
    	Mac,
    	Macapplesilicon,
    	Macintel,
    	Macos,
    	Win,
    	Winarm64,
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum OrderDirection
    {
    	Asc,
    	Desc,
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public enum OrderStatus
    {
    	Archived,
    	Completed,
    	Failed,
    	Pending,
    	Refunded,
    	Trial,
    }
}
