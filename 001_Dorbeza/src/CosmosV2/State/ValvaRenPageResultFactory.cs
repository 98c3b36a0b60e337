using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ValvaRenPageResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ValvaRenPageResult>
    {
        public ValvaRenPageResultFactory()
        {
        }

        public global::Dorbeza.CosmosV2.ValvaRenPageResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Dorbeza.CosmosV2.State.ValvaRenPageResultInfo resultInfo)
            {
                return new global::Dorbeza.CosmosV2.ValvaRenPageResult(MapNonNullableIValvaRenPage_Product_pages_configuration(resultInfo.Product_pages_configuration));
            }
            throw new global::System.ArgumentException("ValvaRenPageResultInfo expected.");
        }

        private global::Dorbeza.CosmosV2.IValvaRenPage_Product_pages_configuration MapNonNullableIValvaRenPage_Product_pages_configuration(global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData data)
        {
            global::Dorbeza.CosmosV2.IValvaRenPage_Product_pages_configuration field = null !;
            if (data.__typename.Equals("ProductPagesConfiguration", global::System.StringComparison.Ordinal))
            {
                field = new global::Dorbeza.CosmosV2.ValvaRenPage_Product_pages_configuration_ProductPagesConfiguration(
                    MapNonNullableIValvaRenPage_Product_pages_configuration_LibrariesPageSectionsNonNullableArray(data.LibrariesPageSections ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IValvaRenPage_Product_pages_configuration_LibrariesPageSections> MapNonNullableIValvaRenPage_Product_pages_configuration_LibrariesPageSectionsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IValvaRenPage_Product_pages_configuration_LibrariesPageSections>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIValvaRenPage_Product_pages_configuration_LibrariesPageSections(item));
            }
            return initialList;
        }

        private global::Dorbeza.CosmosV2.IValvaRenPage_Product_pages_configuration_LibrariesPageSections MapNonNullableIValvaRenPage_Product_pages_configuration_LibrariesPageSections(global::Dorbeza.CosmosV2.State.IProductPageSectionData data)
        {
            global::Dorbeza.CosmosV2.IValvaRenPage_Product_pages_configuration_LibrariesPageSections field;
            if (data is global::Dorbeza.CosmosV2.State.ProductPageSectionDynamicData dynamicData)
            {
                if (!dynamicData.DynamicCardStyle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (!dynamicData.Ordering.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (!dynamicData.PriceFilter.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic(
                    dynamicData.__typename ?? throw new global::System.ArgumentNullException(),
                    dynamicData.Title ?? throw new global::System.ArgumentNullException(),
                    dynamicData.SelfContainedTitle,
                    dynamicData.DynamicCardStyle.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(dynamicData.ProductCards),
                    dynamicData.IsShuffled,
                    dynamicData.Ordering.Value,
                    dynamicData.PartnerId,
                    dynamicData.PriceFilter.Value,
                    dynamicData.OnSaleFilter,
                    dynamicData.ProductType);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPageSectionRegularData regularData)
            {
                if (!regularData.CardStyle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular(
                    regularData.__typename ?? throw new global::System.ArgumentNullException(),
                    regularData.Title ?? throw new global::System.ArgumentNullException(),
                    regularData.SelfContainedTitle,
                    regularData.CardStyle.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(regularData.ProductCards),
                    regularData.IsShuffled);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(item));
            }
            return initialList;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(global::Dorbeza.CosmosV2.State.IProductCardData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards field;
            if (data is global::Dorbeza.CosmosV2.State.ProductCardCompactData compactData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact(
                    compactData.__typename ?? throw new global::System.ArgumentNullException(),
                    compactData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    compactData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    compactData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(compactData.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardElementPackData elementPackData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack(
                    elementPackData.__typename ?? throw new global::System.ArgumentNullException(),
                    elementPackData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    elementPackData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    elementPackData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(elementPackData.Product),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(elementPackData.ElementPackProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardHeroData heroData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero(
                    heroData.__typename ?? throw new global::System.ArgumentNullException(),
                    heroData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    heroData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    heroData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(heroData.Product),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(heroData.HeroProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardLargeData largeData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge(
                    largeData.__typename ?? throw new global::System.ArgumentNullException(),
                    largeData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    largeData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    largeData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(largeData.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardRegularData regularData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular(
                    regularData.__typename ?? throw new global::System.ArgumentNullException(),
                    regularData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    regularData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    regularData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(regularData.Product));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(global::Dorbeza.CosmosV2.State.IProductData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product field;
            if (data is global::Dorbeza.CosmosV2.State.ProductApiData apiData)
            {
                if (!apiData.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApi(
                    apiData.__typename ?? throw new global::System.ArgumentNullException(),
                    apiData.Id ?? throw new global::System.ArgumentNullException(),
                    apiData.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(apiData.Partner),
                    apiData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(apiData.Licenses));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductApplicationData appData)
            {
                if (!appData.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication(
                    appData.__typename ?? throw new global::System.ArgumentNullException(),
                    appData.Id ?? throw new global::System.ArgumentNullException(),
                    appData.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(appData.Partner),
                    appData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(appData.Licenses),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(appData.AppAssets),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(appData.WinProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductElementPackData elementPackData)
            {
                if (!elementPackData.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack(
                    elementPackData.__typename ?? throw new global::System.ArgumentNullException(),
                    elementPackData.Id ?? throw new global::System.ArgumentNullException(),
                    elementPackData.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(elementPackData.Partner),
                    elementPackData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(elementPackData.Licenses),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(elementPackData.Previews),
                    elementPackData.LatestVersion ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductLibraryData libData)
            {
                if (!libData.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary(
                    libData.__typename ?? throw new global::System.ArgumentNullException(),
                    libData.Id ?? throw new global::System.ArgumentNullException(),
                    libData.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(libData.Partner),
                    libData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(libData.Licenses),
                    libData.LatestVersion ?? throw new global::System.ArgumentNullException(),
                    libData.DownloadSize);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPluginData pluginData)
            {
                if (!pluginData.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin(
                    pluginData.__typename ?? throw new global::System.ArgumentNullException(),
                    pluginData.Id ?? throw new global::System.ArgumentNullException(),
                    pluginData.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(pluginData.Partner),
                    pluginData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(pluginData.Licenses),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(pluginData.PluginAssets),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(pluginData.WinProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductProjectData projectData)
            {
                if (!projectData.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject(
                    projectData.__typename ?? throw new global::System.ArgumentNullException(),
                    projectData.Id ?? throw new global::System.ArgumentNullException(),
                    projectData.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(projectData.Partner),
                    projectData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(projectData.Licenses));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductTutorialData tutorialData)
            {
                if (!tutorialData.ProductType.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial(
                    tutorialData.__typename ?? throw new global::System.ArgumentNullException(),
                    tutorialData.Id ?? throw new global::System.ArgumentNullException(),
                    tutorialData.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(tutorialData.Partner),
                    tutorialData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(tutorialData.Licenses),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssetsNonNullableArray(tutorialData.TutorialAssets));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(global::Dorbeza.CosmosV2.State.PartnerInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner field = null !;
            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo(
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? list)
        {
            if (list == null)
            {
                return null;
            }
            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(item));
            }
            return initialList;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(global::Dorbeza.CosmosV2.State.IProductLicenseData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses field;
            if (data is global::Dorbeza.CosmosV2.State.ProductPurchaseLicenseData purchaseData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense(
                    purchaseData.__typename ?? throw new global::System.ArgumentNullException(),
                    purchaseData.Id ?? throw new global::System.ArgumentNullException(),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(purchaseData.Price));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductSubscriptionLicenseData subscriptionData)
            {
                if (!subscriptionData.BillingCycle.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(
                    subscriptionData.__typename ?? throw new global::System.ArgumentNullException(),
                    subscriptionData.Id ?? throw new global::System.ArgumentNullException(),
                    subscriptionData.BillingCycle.Value,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(subscriptionData.Price));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductUsageBasedLicenseData usageData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductUsageBasedLicense(
                    usageData.__typename ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price field = null !;
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ?? throw new global::System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(global::Dorbeza.CosmosV2.State.LicensePriceData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice field = null !;
            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                var value = data.Amount;
                if (!value.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                var value_1 = data.Currency;
                if (!value_1.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    value.GetValueOrDefault(),
                    value_1.GetValueOrDefault(),
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(global::Dorbeza.CosmosV2.State.LicensePriceData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice field = null !;
            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                var value = data.Amount;
                if (!value.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    value.GetValueOrDefault(),
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 field = null !;
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ?? throw new global::System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(item));
            }
            return initialList;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets field = null !;
            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                var value = data.AssetType;
                if (!value.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(
                    value.GetValueOrDefault(),
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(global::Dorbeza.CosmosV2.State.WinAppPropsData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps field = null !;
            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPreviewData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(item));
            }
            return initialList;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(global::Dorbeza.CosmosV2.State.IProductPreviewData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews field;
            if (data is global::Dorbeza.CosmosV2.State.ProductPreviewAudioData audioData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio(
                    audioData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPreviewImageData imageData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage(
                    imageData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPreviewVideoData videoData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo(
                    videoData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.PluginAssetInfoData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(item));
            }
            return initialList;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(global::Dorbeza.CosmosV2.State.PluginAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets field = null !;
            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                var value = data.AssetType;
                if (!value.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(
                    value.GetValueOrDefault(),
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(global::Dorbeza.CosmosV2.State.WinEffectPropsData? data)
        {
            if (data == null)
            {
                return null;
            }
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 field = null !;
            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.TutorialAssetInfoData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets(item));
            }
            return initialList;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets(global::Dorbeza.CosmosV2.State.TutorialAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets field = null !;
            if (data.__typename.Equals("TutorialAssetInfo", global::System.StringComparison.Ordinal))
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets_TutorialAssetInfo(
                    data.FileSize);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(global::Dorbeza.CosmosV2.State.ProductCardElementPackPropsData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps field = null !;
            if (data.__typename.Equals("ProductCardElementPackProps", global::System.StringComparison.Ordinal))
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps(
                    data.CardImageUrl ?? throw new global::System.ArgumentNullException(),
                    data.CardVideoUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(global::Dorbeza.CosmosV2.State.ProductCardHeroPropsData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps field = null !;
            if (data.__typename.Equals("ProductCardHeroProps", global::System.StringComparison.Ordinal))
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps(
                    data.ImageFileUrl,
                    data.Text ?? throw new global::System.ArgumentNullException(),
                    data.VideoFileUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }
            var initialList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>();
            foreach (var item in list)
            {
                initialList.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(item));
            }
            return initialList;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(global::Dorbeza.CosmosV2.State.IProductCardData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 field;
            if (data is global::Dorbeza.CosmosV2.State.ProductCardCompactData compactData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1(
                    compactData.__typename ?? throw new global::System.ArgumentNullException(),
                    compactData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    compactData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    compactData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(compactData.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardElementPackData elementPackData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1(
                    elementPackData.__typename ?? throw new global::System.ArgumentNullException(),
                    elementPackData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    elementPackData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    elementPackData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(elementPackData.Product),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(elementPackData.ElementPackProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardHeroData heroData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1(
                    heroData.__typename ?? throw new global::System.ArgumentNullException(),
                    heroData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    heroData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    heroData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(heroData.Product),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(heroData.HeroProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardLargeData largeData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1(
                    largeData.__typename ?? throw new global::System.ArgumentNullException(),
                    largeData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    largeData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    largeData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(largeData.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardRegularData regularData)
            {
                field = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1(
                    regularData.__typename ?? throw new global::System.ArgumentNullException(),
                    regularData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    regularData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    regularData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(regularData.Product));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return field;
        }
    }
}
