/*
 * Builds a ProductUpdatesResult object tree from the raw ProductsResponseData held by a
 * ProductUpdatesResultInfo. Create passes the response to MapNonNullableIProductUpdates_Products,
 * which maps two lists: the product items and the invalid product refs. Each item goes through a
 * chain of type tests that picks one of seven product shapes. Nested mappers then build the
 * partner, the licenses with their prices, the asset lists and the Windows properties. The methods
 * hold no state. A missing required value raises ArgumentNullException, and a typename or data
 * type that no branch matches raises NotSupportedException.
 */
using System;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductUpdatesResultFactory
        : IOperationResultDataFactory<global::Dorbeza.CosmosV2.ProductUpdatesResult>
        , IOperationResultDataFactory
    {
         public ProductUpdatesResultFactory()
         {
         }

        /// <summary>
        /// Only a ProductUpdatesResultInfo is accepted. Any other info type, or null, fails the
        /// pattern test and ends in ArgumentException.
        /// </summary>
        public global::Dorbeza.CosmosV2.ProductUpdatesResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            if (dataInfo is Dorbeza.CosmosV2.State.ProductUpdatesResultInfo typedInfo)
            {
                // Products goes to the mapper unchecked, and the mapper reads its typename
                // straight away, so the info must carry a response.
                return new global::Dorbeza.CosmosV2.ProductUpdatesResult(MapNonNullableIProductUpdates_Products(typedInfo.Products));
            }

            throw new global::System.ArgumentException("ProductUpdatesResultInfo expected.");
        }

        /// <summary>
        /// Maps the top-level response object. Both of its lists are required, so a response
        /// without Items or InvalidProductRefs throws instead of producing a partial result.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductUpdates_Products MapNonNullableIProductUpdates_Products(global::Dorbeza.CosmosV2.State.ProductsResponseData data)
        {
            global::Dorbeza.CosmosV2.IProductUpdates_Products result = null;

            // The typename comparison is ordinal, so "productsresponse" or any other spelling is
            // rejected with NotSupportedException.
            if (data.__typename.Equals("ProductsResponse", global::System.StringComparison.Ordinal))
            {
                result = new Dorbeza.CosmosV2.ProductUpdates_Products_ProductsResponse(
                    items: MapNonNullableIProductUpdates_Products_ItemsNonNullableArray(data.Items ?? throw new ArgumentNullException()),
                    invalidProductRefs: MapNonNullableIProductUpdates_Products_InvalidProductRefsNonNullableArray(data.InvalidProductRefs ?? throw new ArgumentNullException())
                );

                return result;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps every product element in its original order into a new list. For example, three
        /// incoming products give a three-element result list with the same order. An empty input
        /// gives an empty list, and a null input throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductUpdates_Products_Items> MapNonNullableIProductUpdates_Products_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductUpdates_Products_Items> result =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductUpdates_Products_Items>();
            foreach (global::Dorbeza.CosmosV2.State.IProductData element in list)
            {
                // If any single element is unsupported or lacks a required field, the whole
                // mapping fails. No partial list is returned.
                result.Add(MapNonNullableIProductUpdates_Products_Items(element));
            }

            return result;
        }

        /// <summary>
        /// Chooses the result shape from the runtime type of the data object. The checks run in a
        /// fixed order and the first match returns. Every branch requires ProductType and
        /// ProductVersionType, and differs only in the extra fields it copies.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductUpdates_Products_Items MapNonNullableIProductUpdates_Products_Items(global::Dorbeza.CosmosV2.State.IProductData data)
        {
            global::Dorbeza.CosmosV2.IProductUpdates_Products_Items result;

            if (data is global::Dorbeza.CosmosV2.State.ProductApiData typedData_1)
            {
                // Both nullable enum-like values are checked before construction, so the .Value
                // reads below cannot throw InvalidOperationException. A missing value gives
                // ArgumentNullException instead.
                if (!typedData_1.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!typedData_1.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // API products carry only the eight common fields. Partner, typename, id, icon URL
                // and title are required. Licenses may come back as null because its mapper allows
                // a null list.
                result = new global::Dorbeza.CosmosV2.ProductUpdates_Products_Items_ProductApi(
                    __typename: typedData_1.__typename ?? throw new ArgumentNullException(),
                    id: typedData_1.Id ?? throw new ArgumentNullException(),
                    productType: typedData_1.ProductType.Value,
                    partner: MapNonNullableIProductQuery_Products_Items_Partner(typedData_1.Partner),
                    licenses: MapIProductQuery_Products_Items_LicensesNonNullableArray(typedData_1.Licenses),
                    productVersionType: typedData_1.ProductVersionType.Value,
                    iconImageUrl: typedData_1.IconImageUrl ?? throw new ArgumentNullException(),
                    title: typedData_1.Title ?? throw new ArgumentNullException() );

                return result;
            }

            // Application products add application assets, optional Windows application properties
            // and a whatIsNew value on top of the common fields.
            if (data is global::Dorbeza.CosmosV2.State.ProductApplicationData typedData_2)
            {
                if (!typedData_2.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!typedData_2.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new global::Dorbeza.CosmosV2.ProductUpdates_Products_Items_ProductApplication(
                    __typename: typedData_2.__typename ?? throw new ArgumentNullException(),
                    id: typedData_2.Id ?? throw new ArgumentNullException(),
                    productType: typedData_2.ProductType.Value,
                    partner: MapNonNullableIProductQuery_Products_Items_Partner(typedData_2.Partner),
                    licenses: MapIProductQuery_Products_Items_LicensesNonNullableArray(typedData_2.Licenses),
                    productVersionType: typedData_2.ProductVersionType.Value,
                    iconImageUrl: typedData_2.IconImageUrl ?? throw new ArgumentNullException(),
                    title: typedData_2.Title ?? throw new ArgumentNullException(),
                    appAssets: MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(typedData_2.AppAssets),
                    winProps: MapIProductQuery_Products_Items_WinProps(typedData_2.WinProps),
                    whatIsNew: typedData_2.WhatIsNew);

                return result;
            }

            // Element packs add a required latestVersion and an unchecked whatIsNew. They have no
            // asset list or Windows properties.
            if (data is global::Dorbeza.CosmosV2.State.ProductElementPackData typedData_3)
            {
                if (!typedData_3.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!typedData_3.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new global::Dorbeza.CosmosV2.ProductUpdates_Products_Items_ProductElementPack(
                    __typename: typedData_3.__typename ?? throw new ArgumentNullException(),
                    id: typedData_3.Id ?? throw new ArgumentNullException(),
                    productType: typedData_3.ProductType.Value,
                    partner: MapNonNullableIProductQuery_Products_Items_Partner(typedData_3.Partner),
                    licenses: MapIProductQuery_Products_Items_LicensesNonNullableArray(typedData_3.Licenses),
                    productVersionType: typedData_3.ProductVersionType.Value,
                    iconImageUrl: typedData_3.IconImageUrl ?? throw new ArgumentNullException(),
                    title: typedData_3.Title ?? throw new ArgumentNullException(),
                    latestVersion: typedData_3.LatestVersion ?? throw new ArgumentNullException(),
                    whatIsNew: typedData_3.WhatIsNew);

                return result;
            }

            // Libraries match element packs, with one addition: downloadSize, which is copied
            // without a null check.
            if (data is global::Dorbeza.CosmosV2.State.ProductLibraryData typedData_4)
            {
                if (!typedData_4.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!typedData_4.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new global::Dorbeza.CosmosV2.ProductUpdates_Products_Items_ProductLibrary(
                    __typename: typedData_4.__typename ?? throw new ArgumentNullException(),
                    id: typedData_4.Id ?? throw new ArgumentNullException(),
                    productType: typedData_4.ProductType.Value,
                    partner: MapNonNullableIProductQuery_Products_Items_Partner(typedData_4.Partner),
                    licenses: MapIProductQuery_Products_Items_LicensesNonNullableArray(typedData_4.Licenses),
                    productVersionType: typedData_4.ProductVersionType.Value,
                    iconImageUrl: typedData_4.IconImageUrl ?? throw new ArgumentNullException(),
                    title: typedData_4.Title ?? throw new ArgumentNullException(),
                    latestVersion: typedData_4.LatestVersion ?? throw new ArgumentNullException(),
                    downloadSize: typedData_4.DownloadSize,
                    whatIsNew: typedData_4.WhatIsNew);

                return result;
            }

            // Plugins use their own asset mapper. Their Windows properties come from
            // WinEffectPropsData through the _1 mapper, not from WinAppPropsData.
            if (data is global::Dorbeza.CosmosV2.State.ProductPluginData typedData_5)
            {
                if (!typedData_5.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!typedData_5.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new global::Dorbeza.CosmosV2.ProductUpdates_Products_Items_ProductPlugin(
                    __typename: typedData_5.__typename ?? throw new ArgumentNullException(),
                    id: typedData_5.Id ?? throw new ArgumentNullException(),
                    productType: typedData_5.ProductType.Value,
                    partner: MapNonNullableIProductQuery_Products_Items_Partner(typedData_5.Partner),
                    licenses: MapIProductQuery_Products_Items_LicensesNonNullableArray(typedData_5.Licenses),
                    productVersionType: typedData_5.ProductVersionType.Value,
                    iconImageUrl: typedData_5.IconImageUrl ?? throw new ArgumentNullException(),
                    title: typedData_5.Title ?? throw new ArgumentNullException(),
                    pluginAssets: MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(typedData_5.PluginAssets),
                    winProps: MapIProductQuery_Products_Items_WinProps_1(typedData_5.WinProps),
                    whatIsNew: typedData_5.WhatIsNew);

                return result;
            }

            // Project products, like API and tutorial products, carry only the eight common
            // fields.
            if (data is global::Dorbeza.CosmosV2.State.ProductProjectData typedData_6)
            {
                if (!typedData_6.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!typedData_6.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new global::Dorbeza.CosmosV2.ProductUpdates_Products_Items_ProductProject(
                    __typename: typedData_6.__typename ?? throw new ArgumentNullException(),
                    id: typedData_6.Id ?? throw new ArgumentNullException(),
                    productType: typedData_6.ProductType.Value,
                    partner: MapNonNullableIProductQuery_Products_Items_Partner(typedData_6.Partner),
                    licenses: MapIProductQuery_Products_Items_LicensesNonNullableArray(typedData_6.Licenses),
                    productVersionType: typedData_6.ProductVersionType.Value,
                    iconImageUrl: typedData_6.IconImageUrl ?? throw new ArgumentNullException(),
                    title: typedData_6.Title ?? throw new ArgumentNullException());

                return result;
            }

            if (data is global::Dorbeza.CosmosV2.State.ProductTutorialData typedData_7)
            {
                if (!typedData_7.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!typedData_7.ProductVersionType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new global::Dorbeza.CosmosV2.ProductUpdates_Products_Items_ProductTutorial(
                    __typename: typedData_7.__typename ?? throw new ArgumentNullException(),
                    id: typedData_7.Id ?? throw new ArgumentNullException(),
                    productType: typedData_7.ProductType.Value,
                    partner: MapNonNullableIProductQuery_Products_Items_Partner(typedData_7.Partner),
                    licenses: MapIProductQuery_Products_Items_LicensesNonNullableArray(typedData_7.Licenses),
                    productVersionType: typedData_7.ProductVersionType.Value,
                    iconImageUrl: typedData_7.IconImageUrl ?? throw new ArgumentNullException(),
                    title: typedData_7.Title ?? throw new ArgumentNullException());

                return result;
            }

            // Reached only when data matches none of the seven product data types, which includes
            // the case where data is null.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps the partner, which every product requires. Only the "PartnerInfo" typename is
        /// accepted, and the name must be present.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner MapNonNullableIProductQuery_Products_Items_Partner(global::Dorbeza.CosmosV2.State.PartnerInfoData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner result = null;

            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                result = new Dorbeza.CosmosV2.ProductQuery_Products_Items_Partner_PartnerInfo(
                    name: data.Name ?? throw new ArgumentNullException() );

                return result;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Unlike the other list mappers in this class, this one turns a null list into a null
        /// result instead of throwing. The elements themselves are still mapped strictly, in order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> MapIProductQuery_Products_Items_LicensesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData> list)
        {
            if (list is null)
            {
                return null;
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> result =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses>();
            foreach (global::Dorbeza.CosmosV2.State.IProductLicenseData element in list)
            {
                result.Add(MapNonNullableIProductQuery_Products_Items_Licenses(element));
            }

            return result;
        }

        /// <summary>
        /// Chooses the license shape from the runtime type. Purchase and subscription licenses
        /// carry a price; usage-based licenses carry only their typename.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses MapNonNullableIProductQuery_Products_Items_Licenses(global::Dorbeza.CosmosV2.State.IProductLicenseData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses result;

            if (data is global::Dorbeza.CosmosV2.State.ProductPurchaseLicenseData typedData_1)
            {
                result = new Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductPurchaseLicense(
                    __typename: typedData_1.__typename ?? throw new ArgumentNullException(),
                    id: typedData_1.Id ?? throw new ArgumentNullException(),
                    price: MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(typedData_1.Price));

                return result;
            }

            if (data is global::Dorbeza.CosmosV2.State.ProductSubscriptionLicenseData typedData_2)
            {
                // Only subscription licenses need a billing cycle. A missing cycle throws before
                // construction, so the .Value read below is safe.
                if (!typedData_2.BillingCycle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense(
                    __typename: typedData_2.__typename ?? throw new ArgumentNullException(),
                    id: typedData_2.Id ?? throw new ArgumentNullException(),
                    billingCycle: typedData_2.BillingCycle.Value,
                    price: MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(typedData_2.Price));

                return result;
            }

            if (data is global::Dorbeza.CosmosV2.State.ProductUsageBasedLicenseData typedData_3)
            {
                result = new Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductUsageBasedLicense(
                    __typename: typedData_3.__typename ?? throw new ArgumentNullException() );

                return result;
            }

            // Any license data type other than the three handled above ends here.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Returns null when no price data is present. Otherwise it requires the "LicensePrices"
        /// typename. The base price is mandatory and the discount price is optional.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::Dorbeza.CosmosV2.State.LicensePricesData data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price result = null;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                result = new Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    basePrice: MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data: data.BasePrice ?? throw new ArgumentNullException() ),
                    discountPrice: MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data: data.DiscountPrice));

                return result;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps a base price. Unlike the optional mappers, this one has no null guard, so callers
        /// pass it a value that is already checked.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::Dorbeza.CosmosV2.State.LicensePriceData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice result = null;

            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {

                // A base price needs both an amount and a currency. After these checks,
                // GetValueOrDefault returns the real values, never the type defaults.
                if (!data.Amount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!data.Currency.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    amount: data.Amount.GetValueOrDefault(),
                    currency: data.Currency.GetValueOrDefault(),
                    formattedPrice: data.FormattedPrice ,
                    trialDays: data.TrialDays);

                return result;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps an optional discount price: null input gives a null result. Only the amount is
        /// required, and the result has no currency field. A discount therefore relies on the
        /// currency from its base price.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::Dorbeza.CosmosV2.State.LicensePriceData data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice result = null;

            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {

                // Currency is not checked here, because the discount result does not carry it.
                if (!data.Amount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    amount: data.Amount.GetValueOrDefault(),
                    formattedPrice: data.FormattedPrice ,
                    trialDays: data.TrialDays);

                return result;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Same rules as the price mapper above: null passes through, the typename must be
        /// "LicensePrices", and the base price is required. The only difference is the _1 result
        /// type, which is used for subscription licenses.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::Dorbeza.CosmosV2.State.LicensePricesData data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 result = null;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                result = new Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    basePrice: MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data: data.BasePrice ?? throw new ArgumentNullException() ),
                    discountPrice: MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data: data.DiscountPrice));

                return result;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Application assets are required. A null list throws, an empty list maps to an empty
        /// list, and each element keeps its position.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets> MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets> result =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets>();
            foreach (global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData element in list)
            {
                result.Add(MapNonNullableIProductQuery_Products_Items_AppAssets(element));
            }

            return result;
        }

        /// <summary>
        /// Accepts only the "ApplicationAssetInfo" typename. AssetType must be present.
        /// PackageFileSize and Version are copied unchecked.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets MapNonNullableIProductQuery_Products_Items_AppAssets(global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets result = null;

            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {

                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo(
                    assetType: data.AssetType.GetValueOrDefault(),
                    packageFileSize: data.PackageFileSize,
                    version: data.Version );

                return result;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional Windows application properties: null input gives a null result. Otherwise the
        /// typename must be "WinAppProps", and both values are copied without checks.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps? MapIProductQuery_Products_Items_WinProps(global::Dorbeza.CosmosV2.State.WinAppPropsData data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps result = null;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                result = new Dorbeza.CosmosV2.ProductQuery_Products_Items_WinProps_WinAppProps(
                    applicationId: data.ApplicationId ,
                    displayInstallerUi: data.DisplayInstallerUi);

                return result;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Plugin assets follow the same rules as application assets: null throws, and order is
        /// preserved.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets> MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.PluginAssetInfoData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets> result =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets>();
            foreach (global::Dorbeza.CosmosV2.State.PluginAssetInfoData element in list)
            {
                result.Add(MapNonNullableIProductQuery_Products_Items_PluginAssets(element));
            }

            return result;
        }

        /// <summary>
        /// Accepts only the "PluginAssetInfo" typename. AssetType is required. Size and version are
        /// copied as received.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets MapNonNullableIProductQuery_Products_Items_PluginAssets(global::Dorbeza.CosmosV2.State.PluginAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets result = null;

            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {

                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.ProductQuery_Products_Items_PluginAssets_PluginAssetInfo(
                    assetType: data.AssetType.GetValueOrDefault(),
                    packageFileSize: data.PackageFileSize,
                    version: data.Version );

                return result;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The plugin version of the Windows properties mapper. It reads WinEffectPropsData,
        /// expects the "WinEffectProps" typename and returns null for null input.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1? MapIProductQuery_Products_Items_WinProps_1(global::Dorbeza.CosmosV2.State.WinEffectPropsData data)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1 result = null;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                result = new Dorbeza.CosmosV2.ProductQuery_Products_Items_WinProps_WinEffectProps(
                    applicationId: data.ApplicationId ,
                    displayInstallerUi: data.DisplayInstallerUi);

                return result;
            }

            throw new global::System.NotSupportedException();
        }


        /// <summary>
        /// Maps the refs of products the response marks as invalid. The list itself is required and
        /// may be empty. Refs stay in their original order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductUpdates_Products_InvalidProductRefs> MapNonNullableIProductUpdates_Products_InvalidProductRefsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductRefData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductUpdates_Products_InvalidProductRefs> result =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductUpdates_Products_InvalidProductRefs>();
            foreach (global::Dorbeza.CosmosV2.State.ProductRefData element in list)
            {
                result.Add(MapNonNullableIProductUpdates_Products_InvalidProductRefs(element));
            }

            return result;
        }

        private global::Dorbeza.CosmosV2.IProductUpdates_Products_InvalidProductRefs MapNonNullableIProductUpdates_Products_InvalidProductRefs(global::Dorbeza.CosmosV2.State.ProductRefData data)
        {
            global::Dorbeza.CosmosV2.IProductUpdates_Products_InvalidProductRefs result = null;

            // A ref is accepted only with the "ProductRef" typename, a product id and a product
            // type. If any of these is missing, the call throws.
            if (data.__typename.Equals("ProductRef", global::System.StringComparison.Ordinal))
            {

                if (data.ProductId is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!data.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result = new Dorbeza.CosmosV2.ProductUpdates_Products_InvalidProductRefs_ProductRef(
                    productId: data.ProductId ?? throw new ArgumentNullException(),
                    productType: data.ProductType.GetValueOrDefault());

                return result;
            }

            throw new global::System.NotSupportedException();
        }


     }

    /// <summary>
    /// Holds the raw products response for ProductUpdatesResultFactory.Create to read. The
    /// constructor stores it without checks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductUpdatesResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public ProductUpdatesResultInfo(global::Dorbeza.CosmosV2.State.ProductsResponseData products)
        {
            Products = products;
        }

        public global::Dorbeza.CosmosV2.State.ProductsResponseData Products { get; }
    }
}
