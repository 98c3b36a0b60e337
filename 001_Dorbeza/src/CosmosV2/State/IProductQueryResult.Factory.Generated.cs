/*
 * Turns the product query's data, held in a ProductQueryResultInfo, into the typed
 * ProductQueryResult object graph. Create is the single entry point and hands the
 * ProductsResponseData to a chain of private mappers. Each mapper converts one level (response,
 * items, partner, licenses, prices, assets, Windows properties, invalid references) and calls the
 * next mapper for nested values. Each single-object mapper picks its result type either from the
 * __typename string, compared ordinally, or from the runtime data class. Required fields are
 * checked before construction, so malformed data raises ArgumentNullException or
 * NotSupportedException and no partial result is returned. No state is kept between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using StrawberryShake;

#nullable enable

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductQueryResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ProductQueryResult>
    {
        /// <summary>
        /// The class has no fields and this constructor does nothing, so any instance behaves the
        /// same and can be reused for any number of results.
        /// </summary>
        public ProductQueryResultFactory()
        {
        }

        /// <summary>
        /// Only a ProductQueryResultInfo is accepted. Any other IOperationResultDataInfo, for
        /// example an ElementsPageResultInfo, falls through to the ArgumentException. The optional
        /// snapshot is never read; every value comes from the info object.
        /// </summary>
        public global::Dorbeza.CosmosV2.ProductQueryResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is ProductQueryResultInfo info)
            {
                // The whole graph is built eagerly in one pass: every nested list and object is
                // converted before the ProductQueryResult wrapper is created, and any exception
                // below escapes from Create unchanged.
                return new ProductQueryResult(MapNonNullableIProductQuery_Products(info.Products));
            }

            throw new global::System.ArgumentException("ProductQueryResultInfo expected.");
        }

        /// <summary>
        /// Converts the top-level response. The __typename must equal "ProductsResponse" exactly,
        /// because the comparison is ordinal; a differently cased "productsResponse" is rejected
        /// with NotSupportedException. data itself is dereferenced without a null check.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products MapNonNullableIProductQuery_Products(
            global::Dorbeza.CosmosV2.State.ProductsResponseData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products? value = default;


            // this is a union type need to check if data is matches the type name
            if (data.__typename.Equals("ProductsResponse", global::System.StringComparison.Ordinal))
            {
                // Arguments run left to right, so Items is null-checked and fully mapped before
                // InvalidProductRefs is checked. A null InvalidProductRefs therefore throws
                // ArgumentNullException only after every item has been converted and discarded.
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_ProductsResponse(
                    MapNonNullableIProductQuery_Products_ItemsNonNullableArray(data.Items ?? throw new System.ArgumentNullException()),
                    MapNonNullableIProductQuery_Products_InvalidProductRefsNonNullableArray(data.InvalidProductRefs ?? throw new System.ArgumentNullException()));
            }
            else
            {
                // Any other __typename ends up here; no fallback object is produced, so value is
                // never returned null.
                throw new global::System.NotSupportedException();
            }
            return value;
        }

        /// <summary>
        /// Maps product items one for one in source order: three input items give three results at
        /// the same indexes, and an empty list gives an empty list. A null list throws, and the
        /// first item that fails aborts the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items> MapNonNullableIProductQuery_Products_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items>();

            foreach (global::Dorbeza.CosmosV2.State.IProductData item in list)
            {
                result.Add(MapNonNullableIProductQuery_Products_Items(item));
            }

            return result;
        }

        /// <summary>
        /// Dispatches on the runtime data class, not on __typename, trying seven classes in turn:
        /// API, application, element pack, library, plugin, project and tutorial. Each branch
        /// passes a shared leading block (typename, id, product type, partner, licenses, version
        /// type, icon URL, title), then the kind-specific fields, with Subtitle last and not
        /// null-checked.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items MapNonNullableIProductQuery_Products_Items(
            global::Dorbeza.CosmosV2.State.IProductData data)
        {
            // Every branch either assigns value or throws, so value is definitely assigned at the
            // return without an initial default.
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items value;

            if (data is global::Dorbeza.CosmosV2.State.ProductApiData productApiData)
            {
                // ProductType and ProductVersionType are nullable on the data class. Checking
                // HasValue first makes a missing value raise ArgumentNullException instead of the
                // InvalidOperationException that .Value would throw in the constructor call.
                if (!productApiData.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                if (!productApiData.ProductVersionType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                // The ?? throw checks run in argument order. A missing __typename is reported
                // before a missing Id, and partner and licenses are mapped before IconImageUrl and
                // Title are checked. A null Title can thus surface only after partner and licenses
                // succeeded.
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_ProductApi(
                    productApiData.__typename ?? throw new System.ArgumentNullException(),
                    productApiData.Id ?? throw new System.ArgumentNullException(),
                    productApiData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(productApiData.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(productApiData.Licenses),
                    productApiData.ProductVersionType.Value,
                    productApiData.IconImageUrl ?? throw new System.ArgumentNullException(),
                    productApiData.Title ?? throw new System.ArgumentNullException(),
                    productApiData.Subtitle);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductApplicationData productApplicationData)
            {
                // Same two preconditions as the API branch. An application lacking
                // ProductVersionType fails here even when all other fields are present.
                if (!productApplicationData.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                if (!productApplicationData.ProductVersionType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                // Applications add AppAssets, which must be non-null, and WinProps, which may be
                // null and then stays null on the result.
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_ProductApplication(
                    productApplicationData.__typename ?? throw new System.ArgumentNullException(),
                    productApplicationData.Id ?? throw new System.ArgumentNullException(),
                    productApplicationData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(productApplicationData.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(productApplicationData.Licenses),
                    productApplicationData.ProductVersionType.Value,
                    productApplicationData.IconImageUrl ?? throw new System.ArgumentNullException(),
                    productApplicationData.Title ?? throw new System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(productApplicationData.AppAssets),
                    MapIProductQuery_Products_Items_WinProps(productApplicationData.WinProps),
                    productApplicationData.Subtitle);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductElementPackData productElementPackData)
            {
                // Element packs keep the same ProductType and ProductVersionType preconditions as
                // every other branch.
                if (!productElementPackData.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                if (!productElementPackData.ProductVersionType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                // Element packs also require LatestVersion. A null LatestVersion throws after
                // partner and licenses have already been mapped.
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_ProductElementPack(
                    productElementPackData.__typename ?? throw new System.ArgumentNullException(),
                    productElementPackData.Id ?? throw new System.ArgumentNullException(),
                    productElementPackData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(productElementPackData.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(productElementPackData.Licenses),
                    productElementPackData.ProductVersionType.Value,
                    productElementPackData.IconImageUrl ?? throw new System.ArgumentNullException(),
                    productElementPackData.Title ?? throw new System.ArgumentNullException(),
                    productElementPackData.LatestVersion ?? throw new System.ArgumentNullException(),
                    productElementPackData.Subtitle);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductLibraryData productLibraryData)
            {
                // Libraries are checked the same way before construction.
                if (!productLibraryData.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                if (!productLibraryData.ProductVersionType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                // Libraries share the LatestVersion requirement with element packs. DownloadSize
                // is passed through without any check, so a missing size stays missing on the
                // result.
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_ProductLibrary(
                    productLibraryData.__typename ?? throw new System.ArgumentNullException(),
                    productLibraryData.Id ?? throw new System.ArgumentNullException(),
                    productLibraryData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(productLibraryData.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(productLibraryData.Licenses),
                    productLibraryData.ProductVersionType.Value,
                    productLibraryData.IconImageUrl ?? throw new System.ArgumentNullException(),
                    productLibraryData.Title ?? throw new System.ArgumentNullException(),
                    productLibraryData.LatestVersion ?? throw new System.ArgumentNullException(),
                    productLibraryData.DownloadSize,
                    productLibraryData.Subtitle);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPluginData productPluginData)
            {
                // Plugins repeat the two nullable-enum checks.
                if (!productPluginData.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                if (!productPluginData.ProductVersionType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                // Plugins map Windows properties through the WinEffectProps mapper (WinProps_1),
                // not the WinAppProps mapper used by applications. The two kinds therefore expect
                // different __typename values in that field.
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_ProductPlugin(
                    productPluginData.__typename ?? throw new System.ArgumentNullException(),
                    productPluginData.Id ?? throw new System.ArgumentNullException(),
                    productPluginData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(productPluginData.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(productPluginData.Licenses),
                    productPluginData.ProductVersionType.Value,
                    productPluginData.IconImageUrl ?? throw new System.ArgumentNullException(),
                    productPluginData.Title ?? throw new System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(productPluginData.PluginAssets),
                    MapIProductQuery_Products_Items_WinProps_1(productPluginData.WinProps),
                    productPluginData.Subtitle);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductProjectData productProjectData)
            {
                // Projects keep the same enum preconditions.
                if (!productProjectData.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                if (!productProjectData.ProductVersionType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                // Projects carry only the shared fields plus Subtitle.
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_ProductProject(
                    productProjectData.__typename ?? throw new System.ArgumentNullException(),
                    productProjectData.Id ?? throw new System.ArgumentNullException(),
                    productProjectData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(productProjectData.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(productProjectData.Licenses),
                    productProjectData.ProductVersionType.Value,
                    productProjectData.IconImageUrl ?? throw new System.ArgumentNullException(),
                    productProjectData.Title ?? throw new System.ArgumentNullException(),
                    productProjectData.Subtitle);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductTutorialData productTutorialData)
            {
                // Tutorials keep the same enum preconditions.
                if (!productTutorialData.ProductType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                if (!productTutorialData.ProductVersionType.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                // Tutorials add a required TutorialAssets list whose entries carry only a file
                // size.
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_ProductTutorial(
                    productTutorialData.__typename ?? throw new System.ArgumentNullException(),
                    productTutorialData.Id ?? throw new System.ArgumentNullException(),
                    productTutorialData.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(productTutorialData.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(productTutorialData.Licenses),
                    productTutorialData.ProductVersionType.Value,
                    productTutorialData.IconImageUrl ?? throw new System.ArgumentNullException(),
                    productTutorialData.Title ?? throw new System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_TutorialAssetsNonNullableArray(productTutorialData.TutorialAssets),
                    productTutorialData.Subtitle);
            }
            else
            {
                // An item whose data class is none of the seven listed cannot be mapped. It stops
                // the items list, and with it the whole query result.
                throw new global::System.NotSupportedException();
            }

            return value;
        }

        /// <summary>
        /// Requires a non-null partner, since data is dereferenced immediately. Only a __typename
        /// of exactly "PartnerInfo" with a non-null Name yields a result; a null Name throws
        /// ArgumentNullException.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner MapNonNullableIProductQuery_Products_Items_Partner(
            global::Dorbeza.CosmosV2.State.PartnerInfoData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner? value = default;


            // this is a union type need to check if data is matches the type name
            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Partner_PartnerInfo(
                    data.Name ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }

        /// <summary>
        /// Unlike the other list mappers here, a null license list yields null rather than an
        /// exception, so a product may have no Licenses value. An empty list still yields an empty
        /// list. Each entry is mapped by the non-nullable mapper and must be valid.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses>? MapIProductQuery_Products_Items_LicensesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? list)
        {
            if (list is null)
            {
                return default;
            }

            var result = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses>();

            foreach (global::Dorbeza.CosmosV2.State.IProductLicenseData item in list)
            {
                result.Add(MapNonNullableIProductQuery_Products_Items_Licenses(item));
            }

            return result;
        }

        /// <summary>
        /// Dispatches on the runtime license class. Purchase and subscription licenses map their
        /// prices through two separate mappers (Price and Price_1), which return different result
        /// types from the same LicensePricesData. Usage-based licenses carry only their __typename;
        /// no Id is read for them.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses MapNonNullableIProductQuery_Products_Items_Licenses(
            global::Dorbeza.CosmosV2.State.IProductLicenseData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses value;

            if (data is global::Dorbeza.CosmosV2.State.ProductPurchaseLicenseData productPurchaseLicenseData)
            {
                // Purchase licenses need __typename and Id. Their Price may be null and then stays
                // null on the result.
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductPurchaseLicense(
                    productPurchaseLicenseData.__typename ?? throw new System.ArgumentNullException(),
                    productPurchaseLicenseData.Id ?? throw new System.ArgumentNullException(),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(productPurchaseLicenseData.Price));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductSubscriptionLicenseData productSubscriptionLicenseData)
            {
                // BillingCycle is nullable on the data. This check runs before __typename and Id
                // are inspected, so a subscription missing both Id and BillingCycle reports the
                // BillingCycle failure.
                if (!productSubscriptionLicenseData.BillingCycle.HasValue)
                {
                    throw new System.ArgumentNullException();
                }

                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense(
                    productSubscriptionLicenseData.__typename ?? throw new System.ArgumentNullException(),
                    productSubscriptionLicenseData.Id ?? throw new System.ArgumentNullException(),
                    productSubscriptionLicenseData.BillingCycle.Value,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(productSubscriptionLicenseData.Price));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductUsageBasedLicenseData productUsageBasedLicenseData)
            {
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductUsageBasedLicense(
                    productUsageBasedLicenseData.__typename ?? throw new System.ArgumentNullException());
            }
            else
            {
                // A license data class outside these three throws, aborting the enclosing license
                // list and the product that holds it.
                throw new global::System.NotSupportedException();
            }

            return value;
        }

        /// <summary>
        /// Returns null for a null price, so a license may have no price. Otherwise the __typename
        /// must be exactly "LicensePrices". The singular "LicensePrice", used for the nested base
        /// and discount entries, is rejected here with NotSupportedException.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
            global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if (data is null)
            {
                return default;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? value = default;


            // this is a nullable union type need to check if data is null
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                // BasePrice is mandatory and a null throws. DiscountPrice is optional and becomes
                // null when absent. The base price is mapped first, so a malformed base price is
                // reported before any discount problem.
                value = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }

        /// <summary>
        /// Builds the base price from a non-null LicensePriceData; the caller's ?? throw guarantees
        /// data is present. The __typename must be exactly "LicensePrice".
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
            global::Dorbeza.CosmosV2.State.LicensePriceData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice value;

            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                // Amount and Currency are both required. FormattedPrice and TrialDays are passed
                // on as they are, including null.
                if (!data.Amount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (!data.Currency.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // GetValueOrDefault returns the value already confirmed by the HasValue checks, so
                // no default amount or currency is ever substituted.
                value = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    data.Amount.GetValueOrDefault(),
                    data.Currency.GetValueOrDefault(),
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return value;
        }

        /// <summary>
        /// Returns null when no discount is given. A present discount must be named "LicensePrice"
        /// and needs only Amount; the result is built from Amount, FormattedPrice and TrialDays,
        /// and Currency is not read.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
            global::Dorbeza.CosmosV2.State.LicensePriceData? data)
        {
            if (data is null)
            {
                return default;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? value = default;


            // this is a nullable union type need to check if data is null
            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                if (!data.Amount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                value = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    data.Amount.GetValueOrDefault(),
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }

        /// <summary>
        /// Same steps as the LicensePrices mapper above, but produces the _1 result type used by
        /// subscription licenses. Both delegate base and discount to the same two helpers, so the
        /// price rules are identical for purchase and subscription licenses.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
            global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if (data is null)
            {
                return default;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? value = default;


            // this is a nullable union type need to check if data is null
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                value = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }

        /// <summary>
        /// Application assets: a null list throws, and entries keep source order one for one. Any
        /// failing entry aborts the list and the application item.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets> MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets>();

            foreach (global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData item in list)
            {
                result.Add(MapNonNullableIProductQuery_Products_Items_AppAssets(item));
            }

            return result;
        }

        /// <summary>
        /// Each asset must be named "ApplicationAssetInfo" and have an AssetType. PackageFileSize
        /// and Version pass through without checks.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets MapNonNullableIProductQuery_Products_Items_AppAssets(
            global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets? value = default;


            // this is a union type need to check if data is matches the type name
            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo(
                    data.AssetType.GetValueOrDefault(),
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }

        /// <summary>
        /// Optional Windows application properties: null stays null. A non-null object must be
        /// named exactly "WinAppProps"; ApplicationId and DisplayInstallerUi are passed through
        /// without checks.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps? MapIProductQuery_Products_Items_WinProps(
            global::Dorbeza.CosmosV2.State.WinAppPropsData? data)
        {
            if (data is null)
            {
                return default;
            }

            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps? value = default;


            // this is a nullable union type need to check if data is null
            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_WinProps_WinAppProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }

        /// <summary>
        /// Plugin assets follow the same list rules as application assets: a null list throws,
        /// order is kept, and one bad entry aborts the plugin.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets> MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.PluginAssetInfoData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets>();

            foreach (global::Dorbeza.CosmosV2.State.PluginAssetInfoData item in list)
            {
                result.Add(MapNonNullableIProductQuery_Products_Items_PluginAssets(item));
            }

            return result;
        }

        /// <summary>
        /// Each plugin asset must be named "PluginAssetInfo" and have an AssetType. PackageFileSize
        /// and Version are unchecked.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets MapNonNullableIProductQuery_Products_Items_PluginAssets(
            global::Dorbeza.CosmosV2.State.PluginAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets? value = default;


            // this is a union type need to check if data is matches the type name
            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_PluginAssets_PluginAssetInfo(
                    data.AssetType.GetValueOrDefault(),
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }

        /// <summary>
        /// Plugin-specific Windows properties: null stays null. Otherwise the __typename must be
        /// "WinEffectProps", so a "WinAppProps" object attached to a plugin is rejected with
        /// NotSupportedException.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1? MapIProductQuery_Products_Items_WinProps_1(
            global::Dorbeza.CosmosV2.State.WinEffectPropsData? data)
        {
            if (data is null)
            {
                return default;
            }

            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1? value = default;


            // this is a nullable union type need to check if data is null
            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_WinProps_WinEffectProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }

        /// <summary>
        /// Tutorial assets: a null list throws, and entries map one for one in order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_TutorialAssets> MapNonNullableIProductQuery_Products_Items_TutorialAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.TutorialAssetInfoData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_TutorialAssets>();

            foreach (global::Dorbeza.CosmosV2.State.TutorialAssetInfoData item in list)
            {
                result.Add(MapNonNullableIProductQuery_Products_Items_TutorialAssets(item));
            }

            return result;
        }

        /// <summary>
        /// Only the FileSize field is carried over, unchecked, once the __typename matches
        /// "TutorialAssetInfo".
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_TutorialAssets MapNonNullableIProductQuery_Products_Items_TutorialAssets(
            global::Dorbeza.CosmosV2.State.TutorialAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_TutorialAssets? value = default;


            // this is a union type need to check if data is matches the type name
            if (data.__typename.Equals("TutorialAssetInfo", global::System.StringComparison.Ordinal))
            {
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_TutorialAssets_TutorialAssetInfo(
                    data.FileSize);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }

        /// <summary>
        /// Invalid product references must be a non-null list, possibly empty. Each entry is
        /// converted in order, and one failing entry aborts the whole response.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_InvalidProductRefs> MapNonNullableIProductQuery_Products_InvalidProductRefsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductRefData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_InvalidProductRefs>();

            foreach (global::Dorbeza.CosmosV2.State.ProductRefData item in list)
            {
                result.Add(MapNonNullableIProductQuery_Products_InvalidProductRefs(item));
            }

            return result;
        }

        /// <summary>
        /// Each reference needs __typename "ProductRef", a non-null ProductId and a ProductType
        /// value. Both are checked before construction, so ProductId is reported first when both
        /// are missing.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_InvalidProductRefs MapNonNullableIProductQuery_Products_InvalidProductRefs(
            global::Dorbeza.CosmosV2.State.ProductRefData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_InvalidProductRefs? value = default;


            // this is a union type need to check if data is matches the type name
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

                // GetValueOrDefault yields the ProductType value confirmed by the HasValue check
                // above.
                value = new global::Dorbeza.CosmosV2.ProductQuery_Products_InvalidProductRefs_ProductRef(
                    data.ProductId,
                    data.ProductType.GetValueOrDefault());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return value;
        }
    }
}
