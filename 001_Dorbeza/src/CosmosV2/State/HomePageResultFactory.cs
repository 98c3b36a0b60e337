using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;
using Dorbeza.CosmosV2;

namespace Dorbeza.CosmosV2.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class HomePageResultFactory
        : IOperationResultDataFactory<HomePageResult>
    {
        /// <summary>
        /// Creates a new instance of <see cref="HomePageResult"/>.
        /// </summary>
        /// <param name="dataInfo">
        /// Represents the <see cref="HomePageResult"/>'s result data.
        /// </param>
        /// <param name="snapshot">
        /// The entity store snapshot from which this
        /// data shall be created.
        /// </param>
        /// <returns>
        /// Returns a new instance of <see cref="HomePageResult"/>.
        /// </returns>
        public HomePageResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is HomePageResultInfo resultInfo)
            {
                return new HomePageResult(
                    MapNonNullableIHomePage_Product_pages_configuration(resultInfo.Product_pages_configuration));
            }
            throw new ArgumentException("HomePageResultInfo expected.");
        }

        private IHomePage_Product_pages_configuration MapNonNullableIHomePage_Product_pages_configuration(
            ProductPagesConfigurationData data)
        {
            IHomePage_Product_pages_configuration entityType = null!;
            if (data.__typename.Equals("ProductPagesConfiguration", StringComparison.Ordinal))
            {
                entityType = new HomePage_Product_pages_configuration_ProductPagesConfiguration(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSectionsNonNullableArray(data.HomePageSections ?? throw new ArgumentNullException()));
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections> MapNonNullableIHomePage_Product_pages_configuration_HomePageSectionsNonNullableArray(
            IReadOnlyList<IProductPageSectionData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }
            List<IHomePage_Product_pages_configuration_HomePageSections> new_list
                = new List<IHomePage_Product_pages_configuration_HomePageSections>();
            foreach (IProductPageSectionData item in list)
            {
                new_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections(item));
            }
            return new_list;
        }

        private IHomePage_Product_pages_configuration_HomePageSections MapNonNullableIHomePage_Product_pages_configuration_HomePageSections(
            IProductPageSectionData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections entityType = null!;
            if (data is ProductPageSectionDynamicData productPageSectionDynamicData)
            {
                if (!productPageSectionDynamicData.DynamicCardStyle.HasValue)
                {
                    throw new ArgumentNullException();
                }
                if (!productPageSectionDynamicData.Ordering.HasValue)
                {
                    throw new ArgumentNullException();
                }
                if (!productPageSectionDynamicData.PriceFilter.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic(
                    productPageSectionDynamicData.__typename ?? throw new ArgumentNullException(), productPageSectionDynamicData.Title ?? throw new ArgumentNullException(), productPageSectionDynamicData.SelfContainedTitle, productPageSectionDynamicData.DynamicCardStyle.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(productPageSectionDynamicData.ProductCards), productPageSectionDynamicData.IsShuffled, productPageSectionDynamicData.Ordering.Value, productPageSectionDynamicData.PartnerId, productPageSectionDynamicData.PriceFilter.Value, productPageSectionDynamicData.OnSaleFilter, productPageSectionDynamicData.ProductType);
            }
            else if (data is ProductPageSectionRegularData productPageSectionRegularData)
            {
                if (!productPageSectionRegularData.CardStyle.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular(
                    productPageSectionRegularData.__typename ?? throw new ArgumentNullException(), productPageSectionRegularData.Title ?? throw new ArgumentNullException(), productPageSectionRegularData.SelfContainedTitle, productPageSectionRegularData.CardStyle.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(productPageSectionRegularData.ProductCards), productPageSectionRegularData.IsShuffled);
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(
            IReadOnlyList<IProductCardData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }
            List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards> new_list
                = new List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards>();
            foreach (IProductCardData item in list)
            {
                new_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(item));
            }
            return new_list;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(
            IProductCardData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards entityType = null!;
            if (data is ProductCardCompactData productCardCompactData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact(
                    productCardCompactData.__typename ?? throw new ArgumentNullException(), productCardCompactData.CoverImageUrl ?? throw new ArgumentNullException(), productCardCompactData.IconImageUrl ?? throw new ArgumentNullException(), productCardCompactData.Title ?? throw new ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardCompactData.Product));
            }
            else if (data is ProductCardElementPackData productCardElementPackData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack(
                    productCardElementPackData.__typename ?? throw new ArgumentNullException(), productCardElementPackData.CoverImageUrl ?? throw new ArgumentNullException(), productCardElementPackData.IconImageUrl ?? throw new ArgumentNullException(), productCardElementPackData.Title ?? throw new ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardElementPackData.Product), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(productCardElementPackData.ElementPackProps));
            }
            else if (data is ProductCardHeroData productCardHeroData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero(
                    productCardHeroData.__typename ?? throw new ArgumentNullException(), productCardHeroData.CoverImageUrl ?? throw new ArgumentNullException(), productCardHeroData.IconImageUrl ?? throw new ArgumentNullException(), productCardHeroData.Title ?? throw new ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardHeroData.Product), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(productCardHeroData.HeroProps));
            }
            else if (data is ProductCardLargeData productCardLargeData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge(
                    productCardLargeData.__typename ?? throw new ArgumentNullException(), productCardLargeData.CoverImageUrl ?? throw new ArgumentNullException(), productCardLargeData.IconImageUrl ?? throw new ArgumentNullException(), productCardLargeData.Title ?? throw new ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardLargeData.Product));
            }
            else if (data is ProductCardRegularData productCardRegularData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular(
                    productCardRegularData.__typename ?? throw new ArgumentNullException(), productCardRegularData.CoverImageUrl ?? throw new ArgumentNullException(), productCardRegularData.IconImageUrl ?? throw new ArgumentNullException(), productCardRegularData.Title ?? throw new ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardRegularData.Product));
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
            IProductData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product entityType = null!;
            if (data is ProductApiData productApiData)
            {
                if (!productApiData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApi(
                    productApiData.__typename ?? throw new ArgumentNullException(), productApiData.Id ?? throw new ArgumentNullException(), productApiData.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productApiData.Partner), productApiData.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productApiData.Licenses));
            }
            else if (data is ProductApplicationData productApplicationData)
            {
                if (!productApplicationData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication(
                    productApplicationData.__typename ?? throw new ArgumentNullException(), productApplicationData.Id ?? throw new ArgumentNullException(), productApplicationData.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productApplicationData.Partner), productApplicationData.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productApplicationData.Licenses), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(productApplicationData.AppAssets), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(productApplicationData.WinProps));
            }
            else if (data is ProductElementPackData productElementPackData)
            {
                if (!productElementPackData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack(
                    productElementPackData.__typename ?? throw new ArgumentNullException(), productElementPackData.Id ?? throw new ArgumentNullException(), productElementPackData.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productElementPackData.Partner), productElementPackData.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productElementPackData.Licenses), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(productElementPackData.Previews), productElementPackData.LatestVersion ?? throw new ArgumentNullException());
            }
            else if (data is ProductLibraryData productLibraryData)
            {
                if (!productLibraryData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary(
                    productLibraryData.__typename ?? throw new ArgumentNullException(), productLibraryData.Id ?? throw new ArgumentNullException(), productLibraryData.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productLibraryData.Partner), productLibraryData.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productLibraryData.Licenses), productLibraryData.LatestVersion ?? throw new ArgumentNullException(), productLibraryData.DownloadSize);
            }
            else if (data is ProductPluginData productPluginData)
            {
                if (!productPluginData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin(
                    productPluginData.__typename ?? throw new ArgumentNullException(), productPluginData.Id ?? throw new ArgumentNullException(), productPluginData.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productPluginData.Partner), productPluginData.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productPluginData.Licenses), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(productPluginData.PluginAssets), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(productPluginData.WinProps));
            }
            else if (data is ProductProjectData productProjectData)
            {
                if (!productProjectData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject(
                    productProjectData.__typename ?? throw new ArgumentNullException(), productProjectData.Id ?? throw new ArgumentNullException(), productProjectData.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productProjectData.Partner), productProjectData.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productProjectData.Licenses));
            }
            else if (data is ProductTutorialData productTutorialData)
            {
                if (!productTutorialData.ProductType.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial(
                    productTutorialData.__typename ?? throw new ArgumentNullException(), productTutorialData.Id ?? throw new ArgumentNullException(), productTutorialData.ProductType.Value, MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(productTutorialData.Partner), productTutorialData.Subtitle, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(productTutorialData.Licenses), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssetsNonNullableArray(productTutorialData.TutorialAssets));
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
            PartnerInfoData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner entityType = null!;
            if (data.__typename.Equals("PartnerInfo", StringComparison.Ordinal))
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo(
                    data.Name ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>?
            MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                IReadOnlyList<IProductLicenseData>? list)
        {
            if (list is null)
            {
                return null;
            }
            List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> new_list
                = new List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>();
            foreach (IProductLicenseData item in list)
            {
                new_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(item));
            }
            return new_list;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(
            IProductLicenseData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses entityType = null!;
            if (data is ProductPurchaseLicenseData productPurchaseLicenseData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense(
                    productPurchaseLicenseData.__typename ?? throw new ArgumentNullException(), productPurchaseLicenseData.Id ?? throw new ArgumentNullException(), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(productPurchaseLicenseData.Price));
            }
            else if (data is ProductSubscriptionLicenseData productSubscriptionLicenseData)
            {
                if (!productSubscriptionLicenseData.BillingCycle.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(
                    productSubscriptionLicenseData.__typename ?? throw new ArgumentNullException(), productSubscriptionLicenseData.Id ?? throw new ArgumentNullException(), productSubscriptionLicenseData.BillingCycle.Value, MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(productSubscriptionLicenseData.Price));
            }
            else if (data is ProductUsageBasedLicenseData productUsageBasedLicenseData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductUsageBasedLicense(
                    productUsageBasedLicenseData.__typename ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(LicensePricesData? data)
        {
            if (data is null)
            {
                return null;
            }
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price entityType = null!;
            if (data?.__typename.Equals("LicensePrices", StringComparison.Ordinal) == true)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new ArgumentNullException()), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice));
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
            LicensePriceData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice entityType = null!;
            if (data.__typename.Equals("LicensePrice", StringComparison.Ordinal))
            {
                if (!data.Amount.HasValue)
                {
                    throw new ArgumentNullException();
                }
                if (!data.Currency.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    data.Amount.GetValueOrDefault(), data.Currency.GetValueOrDefault(), data.FormattedPrice, data.TrialDays);
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(LicensePriceData? data)
        {
            if (data is null)
            {
                return null;
            }
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice entityType = null!;
            if (data?.__typename.Equals("LicensePrice", StringComparison.Ordinal) == true)
            {
                if (!data.Amount.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    data.Amount.GetValueOrDefault(), data.FormattedPrice, data.TrialDays);
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(LicensePricesData? data)
        {
            if (data is null)
            {
                return null;
            }
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 entityType = null!;
            if (data?.__typename.Equals("LicensePrices", StringComparison.Ordinal) == true)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new ArgumentNullException()), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(data.DiscountPrice));
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(
            IReadOnlyList<ApplicationAssetInfoData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }
            List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> new_list
                = new List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets>();
            foreach (ApplicationAssetInfoData item in list)
            {
                new_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(item));
            }
            return new_list;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(
            ApplicationAssetInfoData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets entityType = null!;
            if (data.__typename.Equals("ApplicationAssetInfo", StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(
                    data.AssetType.GetValueOrDefault(), data.PackageFileSize, data.Version);
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(WinAppPropsData? data)
        {
            if (data is null)
            {
                return null;
            }
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps entityType = null!;
            if (data?.__typename.Equals("WinAppProps", StringComparison.Ordinal) == true)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps(
                    data.ApplicationId, data.DisplayInstallerUi);
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(
            IReadOnlyList<IProductPreviewData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }
            List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> new_list
                = new List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews>();
            foreach (IProductPreviewData item in list)
            {
                new_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(item));
            }
            return new_list;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(
            IProductPreviewData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews entityType = null!;
            if (data is ProductPreviewAudioData productPreviewAudioData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio(
                    productPreviewAudioData.AssetFileUrl ?? throw new ArgumentNullException());
            }
            else if (data is ProductPreviewImageData productPreviewImageData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage(
                    productPreviewImageData.AssetFileUrl ?? throw new ArgumentNullException());
            }
            else if (data is ProductPreviewVideoData productPreviewVideoData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo(
                    productPreviewVideoData.AssetFileUrl ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(
            IReadOnlyList<PluginAssetInfoData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }
            List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> new_list
                = new List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets>();
            foreach (PluginAssetInfoData item in list)
            {
                new_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(item));
            }
            return new_list;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(
            PluginAssetInfoData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets entityType = null!;
            if (data.__typename.Equals("PluginAssetInfo", StringComparison.Ordinal))
            {
                if (!data.AssetType.HasValue)
                {
                    throw new ArgumentNullException();
                }

                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(
                    data.AssetType.GetValueOrDefault(), data.PackageFileSize, data.Version);
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(WinEffectPropsData? data)
        {
            if (data is null)
            {
                return null;
            }
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 entityType = null!;
            if (data?.__typename.Equals("WinEffectProps", StringComparison.Ordinal) == true)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps(
                    data.ApplicationId, data.DisplayInstallerUi);
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssetsNonNullableArray(
            IReadOnlyList<TutorialAssetInfoData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }
            List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets> new_list
                = new List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets>();
            foreach (TutorialAssetInfoData item in list)
            {
                new_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets(item));
            }
            return new_list;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets(
            TutorialAssetInfoData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets entityType = null!;
            if (data.__typename.Equals("TutorialAssetInfo", StringComparison.Ordinal))
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_TutorialAssets_TutorialAssetInfo(
                    data.FileSize);
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
            ProductCardElementPackPropsData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps entityType = null!;
            if (data.__typename.Equals("ProductCardElementPackProps", StringComparison.Ordinal))
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps(
                    data.CardImageUrl ?? throw new ArgumentNullException(), data.CardVideoUrl ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
            ProductCardHeroPropsData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps entityType = null!;
            if (data.__typename.Equals("ProductCardHeroProps", StringComparison.Ordinal))
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps(
                    data.ImageFileUrl, data.Text ?? throw new ArgumentNullException(), data.VideoFileUrl);
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }

        private IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(
            IReadOnlyList<IProductCardData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }
            List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> new_list
                = new List<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>();
            foreach (IProductCardData item in list)
            {
                new_list.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(item));
            }
            return new_list;
        }

        private IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(
            IProductCardData data)
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 entityType = null!;
            if (data is ProductCardCompactData productCardCompactData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1(
                    productCardCompactData.__typename ?? throw new ArgumentNullException(), productCardCompactData.CoverImageUrl ?? throw new ArgumentNullException(), productCardCompactData.IconImageUrl ?? throw new ArgumentNullException(), productCardCompactData.Title ?? throw new ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardCompactData.Product));
            }
            else if (data is ProductCardElementPackData productCardElementPackData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1(
                    productCardElementPackData.__typename ?? throw new ArgumentNullException(), productCardElementPackData.CoverImageUrl ?? throw new ArgumentNullException(), productCardElementPackData.IconImageUrl ?? throw new ArgumentNullException(), productCardElementPackData.Title ?? throw new ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardElementPackData.Product), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(productCardElementPackData.ElementPackProps));
            }
            else if (data is ProductCardHeroData productCardHeroData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1(
                    productCardHeroData.__typename ?? throw new ArgumentNullException(), productCardHeroData.CoverImageUrl ?? throw new ArgumentNullException(), productCardHeroData.IconImageUrl ?? throw new ArgumentNullException(), productCardHeroData.Title ?? throw new ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardHeroData.Product), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(productCardHeroData.HeroProps));
            }
            else if (data is ProductCardLargeData productCardLargeData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1(
                    productCardLargeData.__typename ?? throw new ArgumentNullException(), productCardLargeData.CoverImageUrl ?? throw new ArgumentNullException(), productCardLargeData.IconImageUrl ?? throw new ArgumentNullException(), productCardLargeData.Title ?? throw new ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardLargeData.Product));
            }
            else if (data is ProductCardRegularData productCardRegularData)
            {
                entityType = new HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1(
                    productCardRegularData.__typename ?? throw new ArgumentNullException(), productCardRegularData.CoverImageUrl ?? throw new ArgumentNullException(), productCardRegularData.IconImageUrl ?? throw new ArgumentNullException(), productCardRegularData.Title ?? throw new ArgumentNullException(), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(productCardRegularData.Product));
            }
            else
            {
                throw new NotSupportedException();
            }
            return entityType;
        }
    }
}
