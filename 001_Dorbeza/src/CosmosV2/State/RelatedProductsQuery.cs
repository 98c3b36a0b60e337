using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class RelatedProductsResultFactory 
        : global::StrawberryShake.IOperationResultDataFactory<RelatedProductsResult>
    {
        public RelatedProductsResultFactory()
        {
        }

        public RelatedProductsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, 
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is RelatedProductsResultInfo typedDataInfo)
            {
                    return new global::Dorbeza.CosmosV2.RelatedProductsResult(
                    MapNonNullableIRelatedProducts_Products_similar_to(typedDataInfo.Products_similar_to));

            }

            throw new global::System.ArgumentException("RelatedProductsResultInfo expected.");
        }

        private global::Dorbeza.CosmosV2.IRelatedProducts_Products_similar_to MapNonNullableIRelatedProducts_Products_similar_to(global::Dorbeza.CosmosV2.State.ProductsSearchResultData data)
        {
                
        
            global::Dorbeza.CosmosV2.IRelatedProducts_Products_similar_to returnValue = null!;
            if(data.__typename.Equals("ProductsSearchResult", global::System.StringComparison.Ordinal))
            {
                returnValue = 
                    new global::Dorbeza.CosmosV2.RelatedProducts_Products_similar_to_ProductsSearchResult(
                    MapNonNullableIRelatedProducts_Products_similar_to_ItemsNonNullableArray(
                    data.Items ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }
            
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IRelatedProducts_Products_similar_to_Items> MapNonNullableIRelatedProducts_Products_similar_to_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IRelatedProducts_Products_similar_to_Items>();
            foreach(var elem in list)
            {
                retList.Add(MapNonNullableIRelatedProducts_Products_similar_to_Items(elem));
            }
            return retList;
        }

        private global::Dorbeza.CosmosV2.IRelatedProducts_Products_similar_to_Items MapNonNullableIRelatedProducts_Products_similar_to_Items(global::Dorbeza.CosmosV2.State.IProductData data)
        {
                
        
            global::Dorbeza.CosmosV2.IRelatedProducts_Products_similar_to_Items returnValue = null!;
            if(data is global::Dorbeza.CosmosV2.State.ProductApiData localData0)
            {
                if(localData0.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if(localData0.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.CosmosV2.RelatedProducts_Products_similar_to_Items_ProductApi(
                    localData0.__typename ?? throw new global::System.ArgumentNullException(),
                    localData0.Id ?? throw new global::System.ArgumentNullException(),
                    localData0.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(localData0.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(localData0.Licenses),
                    localData0.ProductVersionType.Value,
                    localData0.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    localData0.Title ?? throw new global::System.ArgumentNullException(),
                    localData0.Subtitle);
            }
            else if(data is global::Dorbeza.CosmosV2.State.ProductApplicationData localData1)
            {
                if(localData1.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if(localData1.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.CosmosV2.RelatedProducts_Products_similar_to_Items_ProductApplication(
                    localData1.__typename ?? throw new global::System.ArgumentNullException(),
                    localData1.Id ?? throw new global::System.ArgumentNullException(),
                    localData1.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(localData1.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(localData1.Licenses),
                    localData1.ProductVersionType.Value,
                    localData1.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    localData1.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(localData1.AppAssets),
                    MapIProductQuery_Products_Items_WinProps(localData1.WinProps),
                    localData1.Subtitle);
            }
            else if(data is global::Dorbeza.CosmosV2.State.ProductElementPackData localData2)
            {
                if(localData2.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if(localData2.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.CosmosV2.RelatedProducts_Products_similar_to_Items_ProductElementPack(
                    localData2.__typename ?? throw new global::System.ArgumentNullException(),
                    localData2.Id ?? throw new global::System.ArgumentNullException(),
                    localData2.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(localData2.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(localData2.Licenses),
                    localData2.ProductVersionType.Value,
                    localData2.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    localData2.Title ?? throw new global::System.ArgumentNullException(),
                    localData2.LatestVersion ?? throw new global::System.ArgumentNullException(),
                    localData2.Subtitle);
            }
            else if(data is global::Dorbeza.CosmosV2.State.ProductLibraryData localData3)
            {
                if(localData3.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if(localData3.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.CosmosV2.RelatedProducts_Products_similar_to_Items_ProductLibrary(
                    localData3.__typename ?? throw new global::System.ArgumentNullException(),
                    localData3.Id ?? throw new global::System.ArgumentNullException(),
                    localData3.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(localData3.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(localData3.Licenses),
                    localData3.ProductVersionType.Value,
                    localData3.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    localData3.Title ?? throw new global::System.ArgumentNullException(),
                    localData3.LatestVersion ?? throw new global::System.ArgumentNullException(),
                    localData3.DownloadSize,
                    localData3.Subtitle);
            }
            else if(data is global::Dorbeza.CosmosV2.State.ProductPluginData localData4)
            {
                if(localData4.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if(localData4.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.CosmosV2.RelatedProducts_Products_similar_to_Items_ProductPlugin(
                    localData4.__typename ?? throw new global::System.ArgumentNullException(),
                    localData4.Id ?? throw new global::System.ArgumentNullException(),
                    localData4.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(localData4.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(localData4.Licenses),
                    localData4.ProductVersionType.Value,
                    localData4.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    localData4.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(localData4.PluginAssets),
                    MapIProductQuery_Products_Items_WinProps_1(localData4.WinProps),
                    localData4.Subtitle);
            }
            else if(data is global::Dorbeza.CosmosV2.State.ProductProjectData localData5)
            {
                if(localData5.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if(localData5.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.CosmosV2.RelatedProducts_Products_similar_to_Items_ProductProject(
                    localData5.__typename ?? throw new global::System.ArgumentNullException(),
                    localData5.Id ?? throw new global::System.ArgumentNullException(),
                    localData5.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(localData5.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(localData5.Licenses),
                    localData5.ProductVersionType.Value,
                    localData5.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    localData5.Title ?? throw new global::System.ArgumentNullException(),
                    localData5.Subtitle);
            }
            else if(data is global::Dorbeza.CosmosV2.State.ProductTutorialData localData6)
            {
                if(localData6.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if(localData6.ProductVersionType is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.CosmosV2.RelatedProducts_Products_similar_to_Items_ProductTutorial(
                    localData6.__typename ?? throw new global::System.ArgumentNullException(),
                    localData6.Id ?? throw new global::System.ArgumentNullException(),
                    localData6.ProductType.Value,
                    MapNonNullableIProductQuery_Products_Items_Partner(localData6.Partner),
                    MapIProductQuery_Products_Items_LicensesNonNullableArray(localData6.Licenses),
                    localData6.ProductVersionType.Value,
                    localData6.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    localData6.Title ?? throw new global::System.ArgumentNullException(),
                    localData6.Subtitle);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner MapNonNullableIProductQuery_Products_Items_Partner(global::Dorbeza.CosmosV2.State.PartnerInfoData data)
        {
                
        
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner returnValue = null!;
            if(data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                returnValue = 
                    new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Partner_PartnerInfo(
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }
            
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses>? MapIProductQuery_Products_Items_LicensesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? list)
        {
            if (list is null)
            {
                return null;
            }

            var retList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses>();
            foreach(var elem in list)
            {
                retList.Add(MapNonNullableIProductQuery_Products_Items_Licenses(elem));
            }
            return retList;
        }

        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses MapNonNullableIProductQuery_Products_Items_Licenses(global::Dorbeza.CosmosV2.State.IProductLicenseData data)
        {
                
        
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses returnValue = null!;
            if(data is global::Dorbeza.CosmosV2.State.ProductPurchaseLicenseData localData0)
            {

                returnValue = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductPurchaseLicense(
                    localData0.__typename ?? throw new global::System.ArgumentNullException(),
                    localData0.Id ?? throw new global::System.ArgumentNullException(),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(localData0.Price));
            }
            else if(data is global::Dorbeza.CosmosV2.State.ProductSubscriptionLicenseData localData1)
            {
                if(localData1.BillingCycle is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductSubscriptionLicense(
                    localData1.__typename ?? throw new global::System.ArgumentNullException(),
                    localData1.Id ?? throw new global::System.ArgumentNullException(),
                    localData1.BillingCycle.Value,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(localData1.Price));
            }
            else if(data is global::Dorbeza.CosmosV2.State.ProductUsageBasedLicenseData localData2)
            {

                returnValue = new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_Licenses_ProductUsageBasedLicense(
                    localData2.__typename ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
                
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price returnValue = null!;
            if(data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = 
                    new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                    data.BasePrice ?? throw new global::System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::Dorbeza.CosmosV2.State.LicensePriceData data)
        {
                
        
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice returnValue = null!;
            if(data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                if(data.Amount is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if(data.Currency is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = 
                    new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    data.Amount.Value,
                    data.Currency.Value,
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::Dorbeza.CosmosV2.State.LicensePriceData? data)
        {
                
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice returnValue = null!;
            if(data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                if(data.Amount is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = 
                    new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    data.Amount.Value,
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
                
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 returnValue = null!;
            if(data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = 
                    new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                    data.BasePrice ?? throw new global::System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets> MapNonNullableIProductQuery_Products_Items_AppAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets>();
            foreach(var elem in list)
            {
                retList.Add(MapNonNullableIProductQuery_Products_Items_AppAssets(elem));
            }
            return retList;
        }

        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets MapNonNullableIProductQuery_Products_Items_AppAssets(global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData data)
        {
                
        
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets returnValue = null!;
            if(data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                if(data.AssetType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = 
                    new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_AppAssets_ApplicationAssetInfo(
                    data.AssetType.Value,
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps? MapIProductQuery_Products_Items_WinProps(global::Dorbeza.CosmosV2.State.WinAppPropsData? data)
        {
                
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps returnValue = null!;
            if(data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = 
                    new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_WinProps_WinAppProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets> MapNonNullableIProductQuery_Products_Items_PluginAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.PluginAssetInfoData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets>();
            foreach(var elem in list)
            {
                retList.Add(MapNonNullableIProductQuery_Products_Items_PluginAssets(elem));
            }
            return retList;
        }

        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets MapNonNullableIProductQuery_Products_Items_PluginAssets(global::Dorbeza.CosmosV2.State.PluginAssetInfoData data)
        {
                
        
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets returnValue = null!;
            if(data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                if(data.AssetType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = 
                    new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_PluginAssets_PluginAssetInfo(
                    data.AssetType.Value,
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        private global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1? MapIProductQuery_Products_Items_WinProps_1(global::Dorbeza.CosmosV2.State.WinEffectPropsData? data)
        {
                
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1 returnValue = null!;
            if(data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = 
                    new global::Dorbeza.CosmosV2.ProductQuery_Products_Items_WinProps_WinEffectProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class RelatedProductsResultInfo 
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public RelatedProductsResultInfo(global::Dorbeza.CosmosV2.State.ProductsSearchResultData products_Similar_To)
        {
            Products_similar_to = products_Similar_To;
        }
        public global::Dorbeza.CosmosV2.State.ProductsSearchResultData Products_similar_to { get; }
    }
}
