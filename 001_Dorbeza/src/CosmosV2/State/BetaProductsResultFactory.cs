/*
 * Turns a BetaProductsResultInfo into the public BetaProductsResult by walking its data tree and
 * building one read-only model object per node. Create checks the info type, then passes the
 * search record down a chain of private mappers: search result, product list, each product by its
 * concrete data class, and under each product its partner, licenses with their price blocks, and
 * type-specific assets and Windows properties. A mapper throws NotSupportedException when the
 * __typename or data class does not match, and ArgumentNullException when a required field is
 * null, so one bad node aborts the whole result. The factory keeps no state, so calls need no
 * particular order.
 */
#nullable enable
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Implements StrawberryShake's IOperationResultDataFactory for BetaProductsResult. It has no
    /// fields, so one instance can serve any number of Create calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class BetaProductsResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.BetaProductsResult>
    {
        /// <summary>
        /// No dependencies are needed because every mapper below reads only the data objects passed
        /// to it.
        /// </summary>
        public BetaProductsResultFactory()
        {
        }

        /// <summary>
        /// Takes the info as the base interface. The snapshot parameter defaults to null and is not
        /// read anywhere in this method or the mappers.
        /// </summary>
        public global::Dorbeza.CosmosV2.BetaProductsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The pattern match checks and casts in one step. A null info, or an info of any other
            // implementation, does not match and falls through to the ArgumentException.
            if(dataInfo is global::Dorbeza.CosmosV2.State.BetaProductsResultInfo info)
            {
                // Any exception raised deeper in the tree propagates out of Create unchanged, so
                // the caller receives either a complete result or no result at all.
                return new global::Dorbeza.CosmosV2.BetaProductsResult(MapNonNullableIBetaProducts_Customer_betaProducts_search(info.Customer_betaProducts_search));
            }
            // A factory wired to the wrong operation fails here on its first call.
            throw new ArgumentException("BetaProductsResultInfo expected.");
        }

        /// <summary>
        /// Maps the top-level search record using an exact ordinal __typename match. For example,
        /// "productsSearchResult" differs only in case and would still reach NotSupportedException.
        /// </summary>
        private global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search MapNonNullableIBetaProducts_Customer_betaProducts_search(global::Dorbeza.CosmosV2.State.ProductsSearchResultData data)
        {
            // The null! only silences nullable analysis. Every path either assigns retVal or
            // throws before the return.
            global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search retVal = null!;
            if(data.__typename.Equals("ProductsSearchResult", global::System.StringComparison.Ordinal))
            {
                // Items must be present. A null list throws here before the element mapper runs.
                // An empty list produces an empty result list.
                global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search_Items> retVal_Items_ = MapNonNullableIBetaProducts_Customer_betaProducts_search_ItemsNonNullableArray(data.Items ?? throw new ArgumentNullException());
                
                // TotalCount is copied into a nullable local so HasValue can be tested once before
                // it is unwrapped with .Value.
                global::System.Int32? retVal_TotalCount_ = data.TotalCount;
                
                if(!retVal_TotalCount_.HasValue)
                {
                    // A missing total counts as a missing required field. The item list that was
                    // already built is thrown away.
                    throw new ArgumentNullException();
                }
                
                // TotalCount is not compared with the number of items. A page of 20 items with a
                // total of 500 is passed through unchanged.
                retVal = new global::Dorbeza.CosmosV2.BetaProducts_Customer_betaProducts_search_ProductsSearchResult(retVal_Items_, retVal_TotalCount_.Value);
            }
            else
            {
                throw new NotSupportedException();
            }
            return retVal;
        }

        /// <summary>
        /// Builds a new List in input order, mapping each element through the polymorphic product
        /// mapper. If one item is unsupported or incomplete, the mapper throws and no partial list
        /// is returned.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search_Items> MapNonNullableIBetaProducts_Customer_betaProducts_search_ItemsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductData> list)
        {
            // A null list is rejected here instead of being returned as null. This differs from
            // the licenses list mapper further down.
            if(list == null)
            {
                throw new ArgumentNullException();
            }
            
            var retVal = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search_Items>();
            foreach (global::Dorbeza.CosmosV2.State.IProductData item in list)
            {
                var parsedValue = MapNonNullableIBetaProducts_Customer_betaProducts_search_Items(item);
                
                retVal.Add(parsedValue);
            }
            
            return retVal;
        }

        /// <summary>
        /// Chooses the output type from the runtime class of the data object, not from __typename.
        /// The branches are tested in order and the first match wins.
        /// </summary>
        private global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search_Items MapNonNullableIBetaProducts_Customer_betaProducts_search_Items(global::Dorbeza.CosmosV2.State.IProductData data)
        {
            // Declared without an initializer. Definite-assignment analysis still accepts the
            // return, because every branch either sets retVal or throws.
            global::Dorbeza.CosmosV2.IBetaProducts_Customer_betaProducts_search_Items retVal;
            // All seven product branches share a core: ProductType and ProductVersionType must
            // have values; __typename, Id, IconImageUrl and Title must be non-null; Partner is
            // mapped as required; and Licenses is mapped as optional.
            if(data is global::Dorbeza.CosmosV2.State.ProductApiData productApiData)
            {
                // Both nullable fields are checked before the constructor call so that the .Value
                // reads below cannot throw InvalidOperationException.
                if(!productApiData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                
                if(!productApiData.ProductVersionType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                // Argument order must match the API item constructor. Arguments are evaluated left
                // to right, so Partner and Licenses are mapped before the IconImageUrl and Title
                // null checks run. A null there throws before the object exists.
                retVal = new global::Dorbeza.CosmosV2.BetaProducts_Customer_betaProducts_search_Items_ProductApi(
                  productApiData.__typename ?? throw new ArgumentNullException(), 
                  productApiData.Id ?? throw new ArgumentNullException(), 
                  productApiData.ProductType.Value, 
                  MapNonNullableIProductQuery_Products_Items_Partner(productApiData.Partner), 
                  MapIProductQuery_Products_Items_LicensesNonNullableArray(productApiData.Licenses), 
                  productApiData.ProductVersionType.Value, 
                  productApiData.IconImageUrl ?? throw new ArgumentNullException(), 
                  productApiData.Title ?? throw new ArgumentNullException());
            }
            
            else
            if(data is global::Dorbeza.CosmosV2.State.ProductApplicationData productApplicationData)
            {
                if(!productApplicationData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                
                if(!productApplicationData.ProductVersionType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                // Applications add two fields to the shared core. AppAssets must be a non-null
                // list. WinProps may be absent, in which case it maps to null.
                retVal = new global::Dorbeza.CosmosV2.BetaProducts_Customer_betaProducts_search_Items_ProductApplication(
                  productApplicationData.__typename ?? throw new ArgumentNullException(), 
                  productApplicationData.Id ?? throw new ArgumentNullException(), 
                  productApplicationData.ProductType.Value, 
                  MapNonNullableIProductQuery_Products_Items_Partner(productApplicationData.Partner), 
                  MapIProductQuery_Products_Items_LicensesNonNullableArray(productApplicationData.Licenses), 
                  productApplicationData.ProductVersionType.Value, 
                  productApplicationData.IconImageUrl ?? throw new ArgumentNullException(), 
                  productApplicationData.Title ?? throw new ArgumentNullException(), 
                  MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(productApplicationData.AppAssets),
                  MapIProductQuery_Products_Items_WinProps(productApplicationData.WinProps));
            }
            
            else
            if(data is global::Dorbeza.CosmosV2.State.ProductElementPackData productElementPackData)
            {
                if(!productElementPackData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                
                if(!productElementPackData.ProductVersionType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                // Element packs add LatestVersion as a further required string.
                retVal = new global::Dorbeza.CosmosV2.BetaProducts_Customer_betaProducts_search_Items_ProductElementPack(
                  productElementPackData.__typename ?? throw new ArgumentNullException(), 
                  productElementPackData.Id ?? throw new ArgumentNullException(), 
                  productElementPackData.ProductType.Value, 
                  MapNonNullableIProductQuery_Products_Items_Partner(productElementPackData.Partner), 
                  MapIProductQuery_Products_Items_LicensesNonNullableArray(productElementPackData.Licenses), 
                  productElementPackData.ProductVersionType.Value, 
                  productElementPackData.IconImageUrl ?? throw new ArgumentNullException(), 
                  productElementPackData.Title ?? throw new ArgumentNullException(), 
                  productElementPackData.LatestVersion ?? throw new ArgumentNullException());
            }
            
            else
            if(data is global::Dorbeza.CosmosV2.State.ProductLibraryData productLibraryData)
            {
                if(!productLibraryData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                
                if(!productLibraryData.ProductVersionType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                // Libraries also require LatestVersion. DownloadSize is passed through without a
                // null check.
                retVal = new global::Dorbeza.CosmosV2.BetaProducts_Customer_betaProducts_search_Items_ProductLibrary(
                  productLibraryData.__typename ?? throw new ArgumentNullException(), 
                  productLibraryData.Id ?? throw new ArgumentNullException(), 
                  productLibraryData.ProductType.Value, 
                  MapNonNullableIProductQuery_Products_Items_Partner(productLibraryData.Partner), 
                  MapIProductQuery_Products_Items_LicensesNonNullableArray(productLibraryData.Licenses), 
                  productLibraryData.ProductVersionType.Value, 
                  productLibraryData.IconImageUrl ?? throw new ArgumentNullException(), 
                  productLibraryData.Title ?? throw new ArgumentNullException(), 
                  productLibraryData.LatestVersion ?? throw new ArgumentNullException(), 
                  productLibraryData.DownloadSize);
            }
            
            else
            if(data is global::Dorbeza.CosmosV2.State.ProductPluginData productPluginData)
            {
                if(!productPluginData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                
                if(!productPluginData.ProductVersionType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                // Plugins combine a required PluginAssets list with optional Windows properties.
                // The WinProps_1 mapper is used because plugin data holds WinEffectPropsData, not
                // the WinAppPropsData that applications hold.
                retVal = new global::Dorbeza.CosmosV2.BetaProducts_Customer_betaProducts_search_Items_ProductPlugin(
                  productPluginData.__typename ?? throw new ArgumentNullException(), 
                  productPluginData.Id ?? throw new ArgumentNullException(), 
                  productPluginData.ProductType.Value, 
                  MapNonNullableIProductQuery_Products_Items_Partner(productPluginData.Partner), 
                  MapIProductQuery_Products_Items_LicensesNonNullableArray(productPluginData.Licenses), 
                  productPluginData.ProductVersionType.Value, 
                  productPluginData.IconImageUrl ?? throw new ArgumentNullException(), 
                  productPluginData.Title ?? throw new ArgumentNullException(), 
                  MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(productPluginData.PluginAssets),
                  MapIProductQuery_Products_Items_WinProps_1(productPluginData.WinProps));
            }
            
            else
            if(data is global::Dorbeza.CosmosV2.State.ProductProjectData productProjectData)
            {
                if(!productProjectData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                
                if(!productProjectData.ProductVersionType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                // Projects carry only the shared core fields, the same set as the API branch.
                retVal = new global::Dorbeza.CosmosV2.BetaProducts_Customer_betaProducts_search_Items_ProductProject(
                  productProjectData.__typename ?? throw new ArgumentNullException(), 
                  productProjectData.Id ?? throw new ArgumentNullException(), 
                  productProjectData.ProductType.Value, 
                  MapNonNullableIProductQuery_Products_Items_Partner(productProjectData.Partner), 
                  MapIProductQuery_Products_Items_LicensesNonNullableArray(productProjectData.Licenses), 
                  productProjectData.ProductVersionType.Value, 
                  productProjectData.IconImageUrl ?? throw new ArgumentNullException(), 
                  productProjectData.Title ?? throw new ArgumentNullException());
            }
            
            else
            if(data is global::Dorbeza.CosmosV2.State.ProductTutorialData productTutorialData)
            {
                if(!productTutorialData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                
                if(!productTutorialData.ProductVersionType.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                // Tutorials add a required TutorialAssets list and have no Windows properties.
                retVal = new global::Dorbeza.CosmosV2.BetaProducts_Customer_betaProducts_search_Items_ProductTutorial(
                  productTutorialData.__typename ?? throw new ArgumentNullException(), 
                  productTutorialData.Id ?? throw new ArgumentNullException(), 
                  productTutorialData.ProductType.Value, 
                  MapNonNullableIProductQuery_Products_Items_Partner(productTutorialData.Partner), 
                  MapIProductQuery_Products_Items_LicensesNonNullableArray(productTutorialData.Licenses), 
                  productTutorialData.ProductVersionType.Value, 
                  productTutorialData.IconImageUrl ?? throw new ArgumentNullException(), 
                  productTutorialData.Title ?? throw new ArgumentNullException(), 
                  MapNonNullableIProductQuery_Products_Items_TutorialAssetsNonNullableArray(productTutorialData.TutorialAssets));
            }
            
            else
            {
                // Reached for any IProductData class that none of the seven checks match. This
                // includes a null item, because a type pattern never matches null.
                throw new NotSupportedException();
            }
            
            return retVal;
        }

        /// <summary>
        /// Maps the partner block that every product requires. Only "PartnerInfo" is accepted, and
        /// the result keeps just the partner's Name.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner MapNonNullableIProductQuery_Products_Items_Partner(global::Dorbeza.CosmosV2.State.PartnerInfoData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner retVal = null!;
            if(data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                // Name is the only field copied, and it must be non-null.
                String retVal_Name_ = data.Name ?? throw new ArgumentNullException();
                
                retVal = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Partner_PartnerInfo(retVal_Name_);
            }
            else
            {
                throw new NotSupportedException();
            }
            return retVal;
        }

        /// <summary>
        /// A null licenses list is returned as null, using null! to satisfy the declared type,
        /// instead of throwing. A list that is present is still copied element by element, and any
        /// bad element throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> MapIProductQuery_Products_Items_LicensesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? list)
        {
            if(list == null)
            {
                return null!;
            }
            
            var retVal = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses>();
            foreach (global::Dorbeza.CosmosV2.State.IProductLicenseData item in list)
            {
                var parsedValue = MapNonNullableIProductQuery_Products_Items_Licenses(item);
                
                retVal.Add(parsedValue);
            }
            
            return retVal;
        }

        /// <summary>
        /// Dispatches on the runtime class of each license. Purchase and subscription licenses
        /// carry a price block. Usage-based licenses carry only __typename.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses MapNonNullableIProductQuery_Products_Items_Licenses(global::Dorbeza.CosmosV2.State.IProductLicenseData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses retVal;
            if(data is global::Dorbeza.CosmosV2.State.ProductPurchaseLicenseData productPurchaseLicenseData)
            {
                global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_retVal_1_;
                // The purchase price block is optional. When Price is null the price mapper
                // returns null, and the constructor receives that null.
                MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_retVal_1_ = MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(productPurchaseLicenseData.Price);
                
                retVal = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductPurchaseLicense(
                  productPurchaseLicenseData.__typename ?? throw new ArgumentNullException(), 
                  productPurchaseLicenseData.Id ?? throw new ArgumentNullException(), 
                  MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_retVal_1_);
            }
            
            else
            if(data is global::Dorbeza.CosmosV2.State.ProductSubscriptionLicenseData productSubscriptionLicenseData)
            {
                // BillingCycle is required only for subscriptions. It is checked before the price
                // is mapped, so a missing cycle throws even when the price is valid.
                if(!productSubscriptionLicenseData.BillingCycle.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 ProductSubscriptionLicense_retVal_1_;
                // Subscriptions use the _1 price mapper. It reads the same LicensePricesData but
                // builds the LicensePrices_1 type that the subscription constructor expects.
                ProductSubscriptionLicense_retVal_1_ = MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(productSubscriptionLicenseData.Price);
                
                retVal = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense(
                  productSubscriptionLicenseData.__typename ?? throw new ArgumentNullException(), 
                  productSubscriptionLicenseData.Id ?? throw new ArgumentNullException(), 
                  productSubscriptionLicenseData.BillingCycle.Value, 
                  ProductSubscriptionLicense_retVal_1_);
            }
            
            else
            if(data is global::Dorbeza.CosmosV2.State.ProductUsageBasedLicenseData productUsageBasedLicenseData)
            {
                // Usage-based licenses carry no Id or price, so the only requirement is a non-null
                // __typename.
                retVal = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductUsageBasedLicense(productUsageBasedLicenseData.__typename ?? throw new ArgumentNullException());
            }
            
            else
            {
                // Reached for a null element or for any license class not listed above.
                throw new NotSupportedException();
            }
            
            return retVal;
        }

        /// <summary>
        /// Maps the optional price block of a purchase license. A null input gives a null output.
        /// Otherwise the __typename must be "LicensePrices", BasePrice must be present, and
        /// DiscountPrice may be absent.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if(data is null)
            {
                return null!;
            }
            
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price retVal = null!;
            // The ?. together with == true would also treat null as a non-match, but the early
            // return has already handled null. A non-matching typename throws
            // NotSupportedException.
            if(data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice retVal_BasePrice_2_;
                
                // A null BasePrice throws before mapping starts. The base mapper then also
                // requires Amount and Currency.
                retVal_BasePrice_2_ = MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new ArgumentNullException());
                
                global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice retVal_DiscountPrice_2_;
                // DiscountPrice goes through the nullable mapper, so a price without a discount
                // produces a null discount on the result.
                retVal_DiscountPrice_2_ = MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice);
                
                retVal = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(retVal_BasePrice_2_, retVal_DiscountPrice_2_);
            }
            else
            {
                throw new NotSupportedException();
            }
            return retVal;
        }

        /// <summary>
        /// Maps a required single price. Amount and Currency must have values; FormattedPrice and
        /// TrialDays stay nullable and are copied unchanged. For example, Amount 9.99 with no
        /// FormattedPrice produces a price whose formatted text is null, because nothing here
        /// formats the amount.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::Dorbeza.CosmosV2.State.LicensePriceData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice retVal = null!;
            if(data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                global::System.Double? retVal_Amount_ = data.Amount;
                
                if(!retVal_Amount_.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                // Currency is unwrapped only after its HasValue check, so a missing currency
                // raises ArgumentNullException rather than InvalidOperationException.
                global::Dorbeza.CosmosV2.CurrencyCode? retVal_Currency_ = data.Currency;
                
                if(!retVal_Currency_.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                String? retVal_FormattedPrice_ = data.FormattedPrice;
                
                Double? retVal_TrialDays_ = data.TrialDays;
                
                retVal = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(retVal_Amount_.Value, retVal_Currency_.Value, retVal_FormattedPrice_, retVal_TrialDays_);
            }
            else
            {
                throw new NotSupportedException();
            }
            return retVal;
        }

        /// <summary>
        /// Maps the optional discount. It accepts the same LicensePriceData shape as the base price
        /// but never reads Currency, so the discount object has no currency of its own.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::Dorbeza.CosmosV2.State.LicensePriceData? data)
        {
            if(data is null)
            {
                return null!;
            }
            
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice retVal = null!;
            if(data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                global::System.Double? retVal_Amount_ = data.Amount;
                
                if(!retVal_Amount_.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                String? retVal_FormattedPrice_ = data.FormattedPrice;
                
                Double? retVal_TrialDays_ = data.TrialDays;
                
                retVal = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(retVal_Amount_.Value, retVal_FormattedPrice_, retVal_TrialDays_);
            }
            else
            {
                throw new NotSupportedException();
            }
            return retVal;
        }

        /// <summary>
        /// Mirrors the purchase price mapper, with the same rules for null input, typename and
        /// BasePrice. Only the constructed type differs, and both mappers share the BasePrice and
        /// DiscountPrice mappers.
        /// </summary>
        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if(data is null)
            {
                return null!;
            }
            
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 retVal = null!;
            if(data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice retVal_BasePrice_2_;
                
                retVal_BasePrice_2_ = MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new ArgumentNullException());
                
                global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice retVal_DiscountPrice_2_;
                retVal_DiscountPrice_2_ = MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice);
                
                retVal = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(retVal_BasePrice_2_, retVal_DiscountPrice_2_);
            }
            else
            {
                throw new NotSupportedException();
            }
            return retVal;
        }

        /// <summary>
        /// Maps the required application-asset list. A null list throws, an empty list returns an
        /// empty list, and elements keep their order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets> MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData> list)
        {
            if(list == null)
            {
                throw new ArgumentNullException();
            }
            
            var retVal = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets>();
            foreach (global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData item in list)
            {
                var parsedValue = MapNonNullableIProductQuery_Products_Items_AppAssets(item);
                
                retVal.Add(parsedValue);
            }
            
            return retVal;
        }

        /// <summary>
        /// AssetType must have a value. PackageFileSize and Version are copied without checks and
        /// may be null.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets MapNonNullableIProductQuery_Products_Items_AppAssets(global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets retVal = null!;
            if(data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                global::Dorbeza.CosmosV2.ApplicationAssetType? retVal_AssetType_ = data.AssetType;
                
                if(!retVal_AssetType_.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                Double? retVal_PackageFileSize_ = data.PackageFileSize;
                
                String? retVal_Version_ = data.Version;
                
                retVal = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo(retVal_AssetType_.Value, retVal_PackageFileSize_, retVal_Version_);
            }
            else
            {
                throw new NotSupportedException();
            }
            return retVal;
        }

        /// <summary>
        /// Maps the optional Windows properties of an application. A null input returns null.
        /// ApplicationId and DisplayInstallerUi are copied as nullable values without checks.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps MapIProductQuery_Products_Items_WinProps(global::Dorbeza.CosmosV2.State.WinAppPropsData? data)
        {
            if(data is null)
            {
                return null!;
            }
            
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps retVal = null!;
            if(data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                String? retVal_ApplicationId_ = data.ApplicationId;
                
                Boolean? retVal_DisplayInstallerUi_ = data.DisplayInstallerUi;
                
                retVal = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_WinProps_WinAppProps(retVal_ApplicationId_, retVal_DisplayInstallerUi_);
            }
            else
            {
                throw new NotSupportedException();
            }
            return retVal;
        }

        /// <summary>
        /// Applies the same list rules as the application assets, here to plugin assets.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets> MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.PluginAssetInfoData> list)
        {
            if(list == null)
            {
                throw new ArgumentNullException();
            }
            
            var retVal = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets>();
            foreach (global::Dorbeza.CosmosV2.State.PluginAssetInfoData item in list)
            {
                var parsedValue = MapNonNullableIProductQuery_Products_Items_PluginAssets(item);
                
                retVal.Add(parsedValue);
            }
            
            return retVal;
        }

        /// <summary>
        /// Follows the same field rules as application assets, with PluginAssetType as the required
        /// AssetType.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets MapNonNullableIProductQuery_Products_Items_PluginAssets(global::Dorbeza.CosmosV2.State.PluginAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets retVal = null!;
            if(data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                global::Dorbeza.CosmosV2.PluginAssetType? retVal_AssetType_ = data.AssetType;
                
                if(!retVal_AssetType_.HasValue)
                {
                    throw new ArgumentNullException();
                }
                
                Double? retVal_PackageFileSize_ = data.PackageFileSize;
                
                String? retVal_Version_ = data.Version;
                
                retVal = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_PluginAssets_PluginAssetInfo(retVal_AssetType_.Value, retVal_PackageFileSize_, retVal_Version_);
            }
            else
            {
                throw new NotSupportedException();
            }
            return retVal;
        }

        /// <summary>
        /// Has the same shape as the application WinProps mapper, but it matches "WinEffectProps"
        /// and builds the WinEffectProps model.
        /// </summary>
        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1 MapIProductQuery_Products_Items_WinProps_1(global::Dorbeza.CosmosV2.State.WinEffectPropsData? data)
        {
            if(data is null)
            {
                return null!;
            }
            
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1 retVal = null!;
            if(data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                String? retVal_ApplicationId_ = data.ApplicationId;
                
                Boolean? retVal_DisplayInstallerUi_ = data.DisplayInstallerUi;
                
                retVal = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_WinProps_WinEffectProps(retVal_ApplicationId_, retVal_DisplayInstallerUi_);
            }
            else
            {
                throw new NotSupportedException();
            }
            return retVal;
        }

        /// <summary>
        /// Maps the required tutorial-asset list element by element, keeping input order. A null
        /// list throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_TutorialAssets> MapNonNullableIProductQuery_Products_Items_TutorialAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.TutorialAssetInfoData> list)
        {
            if(list == null)
            {
                throw new ArgumentNullException();
            }
            
            var retVal = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_TutorialAssets>();
            foreach (global::Dorbeza.CosmosV2.State.TutorialAssetInfoData item in list)
            {
                var parsedValue = MapNonNullableIProductQuery_Products_Items_TutorialAssets(item);
                
                retVal.Add(parsedValue);
            }
            
            return retVal;
        }

        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_TutorialAssets MapNonNullableIProductQuery_Products_Items_TutorialAssets(global::Dorbeza.CosmosV2.State.TutorialAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_TutorialAssets retVal = null!;
            // Only FileSize is copied, with no null check. The var keeps whatever type the data
            // class declares for it.
            if(data.__typename.Equals("TutorialAssetInfo", global::System.StringComparison.Ordinal))
            {
                var retVal_FileSize_ = data.FileSize;
                
                retVal = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_TutorialAssets_TutorialAssetInfo(retVal_FileSize_);
            }
            else
            {
                throw new NotSupportedException();
            }
            return retVal;
        }

    }
}
