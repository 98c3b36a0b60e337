#nullable enable
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ElementsPageResultFactory
        : global::StrawberryShake.IOperationResultDataFactory
            <global::Dorbeza.CosmosV2.ElementsPageResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.ElementsPageResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not global::Dorbeza.CosmosV2.State.ElementsPageResultInfo obj)
            {
                throw new global::System.ArgumentException("ElementsPageResultInfo expected.");
            }

            return new global::Dorbeza.CosmosV2.ElementsPageResult(MapNonNullableIElementsPage_Product_pages_configuration(obj.Product_pages_configuration));
        }

        private global::Dorbeza.CosmosV2.IElementsPage_Product_pages_configuration MapNonNullableIElementsPage_Product_pages_configuration(
            global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData data)
        {
            global::Dorbeza.CosmosV2.IElementsPage_Product_pages_configuration target = default !;
            if (data.__typename.Equals(@"ProductPagesConfiguration", global::System.StringComparison.Ordinal))
            {
                target = new global::Dorbeza.CosmosV2.ElementsPage_Product_pages_configuration_ProductPagesConfiguration(MapNonNullableIElementsPage_Product_pages_configuration_ElementsPageSectionsNonNullableArray(data.ElementsPageSections ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IElementsPage_Product_pages_configuration_ElementsPageSections> MapNonNullableIElementsPage_Product_pages_configuration_ElementsPageSectionsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPageSectionData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IElementsPage_Product_pages_configuration_ElementsPageSections> target0 = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IElementsPage_Product_pages_configuration_ElementsPageSections>();

            foreach (global::Dorbeza.CosmosV2.State.IProductPageSectionData item0 in list)
            {
                target0.Add(MapNonNullableIElementsPage_Product_pages_configuration_ElementsPageSections(item0));
            }
            return target0;
        }

        private global::Dorbeza.CosmosV2.IElementsPage_Product_pages_configuration_ElementsPageSections MapNonNullableIElementsPage_Product_pages_configuration_ElementsPageSections(
            global::Dorbeza.CosmosV2.State.IProductPageSectionData data)
        {
            global::Dorbeza.CosmosV2.IElementsPage_Product_pages_configuration_ElementsPageSections target = default !;
            if (data is global::Dorbeza.CosmosV2.State.ProductPageSectionDynamicData data0)
            {
                if (data0.DynamicCardStyle is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data0.Ordering is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data0.PriceFilter is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic(
                    data0.__typename ?? throw new global::System.ArgumentNullException(),
                    data0.Title ?? throw new global::System.ArgumentNullException(),
                    data0.SelfContainedTitle,
                    data0.DynamicCardStyle.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(data0.ProductCards),
                    data0.IsShuffled,
                    data0.Ordering.Value,
                    data0.PartnerId,
                    data0.PriceFilter.Value,
                    data0.OnSaleFilter,
                    data0.ProductType);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPageSectionRegularData data1)
            {
                if (data1.CardStyle is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular(
                    data1.__typename ?? throw new global::System.ArgumentNullException(),
                    data1.Title ?? throw new global::System.ArgumentNullException(),
                    data1.SelfContainedTitle,
                    data1.CardStyle.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(data1.ProductCards),
                    data1.IsShuffled);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> target0 = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>();

            foreach (global::Dorbeza.CosmosV2.State.IProductCardData item0 in list)
            {
                target0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(item0));
            }
            return target0;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(
            global::Dorbeza.CosmosV2.State.IProductCardData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards target = default !;
            if (data is global::Dorbeza.CosmosV2.State.ProductCardCompactData data0)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact(
                    data0.__typename ?? throw new global::System.ArgumentNullException(),
                    data0.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    data0.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    data0.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data0.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardElementPackData data1)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack(
                    data1.__typename ?? throw new global::System.ArgumentNullException(),
                    data1.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    data1.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    data1.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data1.Product),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(data1.ElementPackProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardHeroData data2)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero(
                    data2.__typename ?? throw new global::System.ArgumentNullException(),
                    data2.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    data2.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    data2.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data2.Product),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(data2.HeroProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardLargeData data3)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge(
                    data3.__typename ?? throw new global::System.ArgumentNullException(),
                    data3.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    data3.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    data3.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data3.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardRegularData data4)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular(
                    data4.__typename ?? throw new global::System.ArgumentNullException(),
                    data4.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    data4.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    data4.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data4.Product));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
            global::Dorbeza.CosmosV2.State.IProductData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product target = default !;
            if (data is global::Dorbeza.CosmosV2.State.ProductApiData data0)
            {
                if (data0.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApi(
                    data0.__typename ?? throw new global::System.ArgumentNullException(),
                    data0.Id ?? throw new global::System.ArgumentNullException(),
                    data0.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data0.Partner),
                    data0.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data0.Licenses));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductApplicationData data1)
            {
                if (data1.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication(
                    data1.__typename ?? throw new global::System.ArgumentNullException(),
                    data1.Id ?? throw new global::System.ArgumentNullException(),
                    data1.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data1.Partner),
                    data1.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data1.Licenses),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(data1.AppAssets),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(data1.WinProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductElementPackData data2)
            {
                if (data2.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack(
                    data2.__typename ?? throw new global::System.ArgumentNullException(),
                    data2.Id ?? throw new global::System.ArgumentNullException(),
                    data2.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data2.Partner),
                    data2.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data2.Licenses),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(data2.Previews),
                    data2.LatestVersion ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductLibraryData data3)
            {
                if (data3.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary(
                    data3.__typename ?? throw new global::System.ArgumentNullException(),
                    data3.Id ?? throw new global::System.ArgumentNullException(),
                    data3.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data3.Partner),
                    data3.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data3.Licenses),
                    data3.LatestVersion ?? throw new global::System.ArgumentNullException(),
                    data3.DownloadSize);
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPluginData data4)
            {
                if (data4.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin(
                    data4.__typename ?? throw new global::System.ArgumentNullException(),
                    data4.Id ?? throw new global::System.ArgumentNullException(),
                    data4.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data4.Partner),
                    data4.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data4.Licenses),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(data4.PluginAssets),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(data4.WinProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductProjectData data5)
            {
                if (data5.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject(
                    data5.__typename ?? throw new global::System.ArgumentNullException(),
                    data5.Id ?? throw new global::System.ArgumentNullException(),
                    data5.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data5.Partner),
                    data5.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data5.Licenses));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductTutorialData data6)
            {
                if (data6.ProductType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial(
                    data6.__typename ?? throw new global::System.ArgumentNullException(),
                    data6.Id ?? throw new global::System.ArgumentNullException(),
                    data6.ProductType.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(data6.Partner),
                    data6.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(data6.Licenses),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssetsNonNullableArray(data6.TutorialAssets));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
            global::Dorbeza.CosmosV2.State.PartnerInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner target = default !;
            if (data.__typename.Equals(@"PartnerInfo", global::System.StringComparison.Ordinal))
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo(data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? list)
        {
            if (list is null)
            {
                return null;
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> target0 = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>();

            foreach (global::Dorbeza.CosmosV2.State.IProductLicenseData item0 in list)
            {
                target0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(item0));
            }
            return target0;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(
            global::Dorbeza.CosmosV2.State.IProductLicenseData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses target = default !;
            if (data is global::Dorbeza.CosmosV2.State.ProductPurchaseLicenseData data0)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense(
                    data0.__typename ?? throw new global::System.ArgumentNullException(),
                    data0.Id ?? throw new global::System.ArgumentNullException(),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(data0.Price));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductSubscriptionLicenseData data1)
            {
                if (data1.BillingCycle is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(
                    data1.__typename ?? throw new global::System.ArgumentNullException(),
                    data1.Id ?? throw new global::System.ArgumentNullException(),
                    data1.BillingCycle.Value,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(data1.Price));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductUsageBasedLicenseData data2)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductUsageBasedLicense(data2.__typename ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
            global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price target = default !;
            if (data?.__typename.Equals(@"LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new global::System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
            global::Dorbeza.CosmosV2.State.LicensePriceData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice target = default !;
            if (data.__typename.Equals(@"LicensePrice", global::System.StringComparison.Ordinal))
            {
                if (data.Amount is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data.Currency is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    data.Amount.GetValueOrDefault(),
                    data.Currency.Value,
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
            global::Dorbeza.CosmosV2.State.LicensePriceData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice target = default !;
            if (data?.__typename.Equals(@"LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                if (data.Amount is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    data.Amount.GetValueOrDefault(),
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
            global::Dorbeza.CosmosV2.State.LicensePricesData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 target = default !;
            if (data?.__typename.Equals(@"LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new global::System.ArgumentNullException()),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> target0 = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets>();

            foreach (global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData item0 in list)
            {
                target0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(item0));
            }
            return target0;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(
            global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets target = default !;
            if (data.__typename.Equals(@"ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (data.AssetType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(
                    data.AssetType.GetValueOrDefault(),
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(
            global::Dorbeza.CosmosV2.State.WinAppPropsData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps target = default !;
            if (data?.__typename.Equals(@"WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPreviewData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> target0 = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews>();

            foreach (global::Dorbeza.CosmosV2.State.IProductPreviewData item0 in list)
            {
                target0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(item0));
            }
            return target0;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(
            global::Dorbeza.CosmosV2.State.IProductPreviewData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews target = default !;
            if (data is global::Dorbeza.CosmosV2.State.ProductPreviewAudioData data0)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio(data0.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPreviewImageData data1)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage(data1.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductPreviewVideoData data2)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo(data2.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.PluginAssetInfoData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> target0 = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets>();

            foreach (global::Dorbeza.CosmosV2.State.PluginAssetInfoData item0 in list)
            {
                target0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(item0));
            }
            return target0;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(
            global::Dorbeza.CosmosV2.State.PluginAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets target = default !;
            if (data.__typename.Equals(@"PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                if (data.AssetType is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(
                    data.AssetType.GetValueOrDefault(),
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(
            global::Dorbeza.CosmosV2.State.WinEffectPropsData? data)
        {
            if (data is null)
            {
                return null;
            }
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 target = default !;
            if (data?.__typename.Equals(@"WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps(
                    data.ApplicationId,
                    data.DisplayInstallerUi);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.TutorialAssetInfoData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets> target0 = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets>();

            foreach (global::Dorbeza.CosmosV2.State.TutorialAssetInfoData item0 in list)
            {
                target0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets(item0));
            }
            return target0;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets(
            global::Dorbeza.CosmosV2.State.TutorialAssetInfoData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets target = default !;
            if (data.__typename.Equals(@"TutorialAssetInfo", global::System.StringComparison.Ordinal))
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets_TutorialAssetInfo(data.FileSize);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
            global::Dorbeza.CosmosV2.State.ProductCardElementPackPropsData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps target = default !;
            if (data.__typename.Equals(@"ProductCardElementPackProps", global::System.StringComparison.Ordinal))
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps(
                    data.CardImageUrl ?? throw new global::System.ArgumentNullException(),
                    data.CardVideoUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
            global::Dorbeza.CosmosV2.State.ProductCardHeroPropsData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps target = default !;
            if (data.__typename.Equals(@"ProductCardHeroProps", global::System.StringComparison.Ordinal))
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps(
                    data.ImageFileUrl,
                    data.Text ?? throw new global::System.ArgumentNullException(),
                    data.VideoFileUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductCardData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> target0 = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>();

            foreach (global::Dorbeza.CosmosV2.State.IProductCardData item0 in list)
            {
                target0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(item0));
            }
            return target0;
        }

        private global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(
            global::Dorbeza.CosmosV2.State.IProductCardData data)
        {
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 target = default !;
            if (data is global::Dorbeza.CosmosV2.State.ProductCardCompactData data0)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1(
                    data0.__typename ?? throw new global::System.ArgumentNullException(),
                    data0.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    data0.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    data0.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data0.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardElementPackData data1)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1(
                    data1.__typename ?? throw new global::System.ArgumentNullException(),
                    data1.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    data1.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    data1.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data1.Product),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(data1.ElementPackProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardHeroData data2)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1(
                    data2.__typename ?? throw new global::System.ArgumentNullException(),
                    data2.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    data2.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    data2.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data2.Product),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(data2.HeroProps));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardLargeData data3)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1(
                    data3.__typename ?? throw new global::System.ArgumentNullException(),
                    data3.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    data3.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    data3.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data3.Product));
            }
            else if (data is global::Dorbeza.CosmosV2.State.ProductCardRegularData data4)
            {
                target = new global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1(
                    data4.__typename ?? throw new global::System.ArgumentNullException(),
                    data4.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    data4.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    data4.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(data4.Product));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return target;
        }
    }
}
