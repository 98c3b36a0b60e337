using System.Text.Json;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Reads the result data of every operation from the response JSON, one method per data type; a field the
    /// operation does not select stays null. Enums are parsed by the serializers registered for their GraphQL type.
    /// </summary>
    public class ResultDataReader
    {
        private readonly ISerializerResolver _serializerResolver;

        public ResultDataReader(ISerializerResolver serializerResolver)
        {
            _serializerResolver = serializerResolver ?? throw new ArgumentNullException(nameof(serializerResolver));
        }

        public IProductCardData? ReadIProductCardData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            return TypeName(obj!.Value) switch
            {
                "ProductCardCompact" => ReadProductCardCompactData(obj),
                "ProductCardElementPack" => ReadProductCardElementPackData(obj),
                "ProductCardHero" => ReadProductCardHeroData(obj),
                "ProductCardLarge" => ReadProductCardLargeData(obj),
                "ProductCardRegular" => ReadProductCardRegularData(obj),
                _ => throw new NotSupportedException(),
            };
        }

        public IProductData? ReadIProductData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            return TypeName(obj!.Value) switch
            {
                "ProductApi" => ReadProductApiData(obj),
                "ProductApplication" => ReadProductApplicationData(obj),
                "ProductElementPack" => ReadProductElementPackData(obj),
                "ProductLibrary" => ReadProductLibraryData(obj),
                "ProductPlugin" => ReadProductPluginData(obj),
                "ProductProject" => ReadProductProjectData(obj),
                "ProductTutorial" => ReadProductTutorialData(obj),
                _ => throw new NotSupportedException(),
            };
        }

        public IProductLicenseData? ReadIProductLicenseData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            return TypeName(obj!.Value) switch
            {
                "ProductPurchaseLicense" => ReadProductPurchaseLicenseData(obj),
                "ProductSubscriptionLicense" => ReadProductSubscriptionLicenseData(obj),
                "ProductUsageBasedLicense" => ReadProductUsageBasedLicenseData(obj),
                _ => throw new NotSupportedException(),
            };
        }

        public IProductPageSectionData? ReadIProductPageSectionData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            return TypeName(obj!.Value) switch
            {
                "ProductPageSectionDynamic" => ReadProductPageSectionDynamicData(obj),
                "ProductPageSectionRegular" => ReadProductPageSectionRegularData(obj),
                _ => throw new NotSupportedException(),
            };
        }

        public IProductPreviewData? ReadIProductPreviewData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            return TypeName(obj!.Value) switch
            {
                "ProductPreviewAudio" => ReadProductPreviewAudioData(obj),
                "ProductPreviewImage" => ReadProductPreviewImageData(obj),
                "ProductPreviewVideo" => ReadProductPreviewVideoData(obj),
                _ => throw new NotSupportedException(),
            };
        }

        public ApplicationAssetInfoData? ReadApplicationAssetInfoData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ApplicationAssetInfoData(
                TypeName(o),
                assetType: Enum<ApplicationAssetType>(o.GetPropertyOrNull("assetType"), "ApplicationAssetType"),
                packageFileRefreshUrl: String(o.GetPropertyOrNull("packageFileRefreshUrl")),
                version: String(o.GetPropertyOrNull("version")),
                packageFileSize: Double(o.GetPropertyOrNull("packageFileSize")),
                os: Enum<OperatingSystem>(o.GetPropertyOrNull("os"), "OperatingSystem"));
        }

        public CheckoutPreviewData? ReadCheckoutPreviewData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new CheckoutPreviewData(
                TypeName(o),
                totalAmount: String(o.GetPropertyOrNull("totalAmount")),
                totalAmountRaw: Double(o.GetPropertyOrNull("totalAmountRaw")),
                tax: ReadTaxInfoData(o.GetPropertyOrNull("tax")));
        }

        public CheckoutResultData? ReadCheckoutResultData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new CheckoutResultData(
                TypeName(o),
                status: Enum<CheckoutResultStatus>(o.GetPropertyOrNull("status"), "CheckoutResultStatus"));
        }

        public CountryPriceData? ReadCountryPriceData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new CountryPriceData(
                TypeName(o),
                amount: Double(o.GetPropertyOrNull("amount")),
                currency: Enum<CurrencyCode>(o.GetPropertyOrNull("currency"), "CurrencyCode"),
                formattedPrice: String(o.GetPropertyOrNull("formattedPrice")));
        }

        public CustomerBalanceResponseData? ReadCustomerBalanceResponseData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new CustomerBalanceResponseData(
                TypeName(o),
                formattedValue: String(o.GetPropertyOrNull("formattedValue")),
                currency: Enum<CurrencyCode>(o.GetPropertyOrNull("currency"), "CurrencyCode"),
                amount: Double(o.GetPropertyOrNull("amount")));
        }

        public CustomerCosmosPlatformRolesData? ReadCustomerCosmosPlatformRolesData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new CustomerCosmosPlatformRolesData(
                TypeName(o),
                isReviewer: Boolean(o.GetPropertyOrNull("isReviewer")));
        }

        public CustomerDeviceData? ReadCustomerDeviceData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new CustomerDeviceData(
                TypeName(o),
                id: String(o.GetPropertyOrNull("id")),
                isActive: Boolean(o.GetPropertyOrNull("isActive")));
        }

        public CustomerLicenseData? ReadCustomerLicenseData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new CustomerLicenseData(
                TypeName(o),
                productId: String(o.GetPropertyOrNull("productId")),
                productType: Enum<ProductType>(o.GetPropertyOrNull("productType"), "ProductType"),
                id: String(o.GetPropertyOrNull("id")),
                createdDate: String(o.GetPropertyOrNull("createdDate")),
                type: Enum<CustomerLicenseType>(o.GetPropertyOrNull("type"), "CustomerLicenseType"),
                expiryDate: String(o.GetPropertyOrNull("expiryDate")),
                status: Enum<CustomerLicenseStatus>(o.GetPropertyOrNull("status"), "CustomerLicenseStatus"),
                isSubscription: Boolean(o.GetPropertyOrNull("isSubscription")));
        }

        public CustomerPaymentMethodData? ReadCustomerPaymentMethodData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new CustomerPaymentMethodData(
                TypeName(o),
                id: String(o.GetPropertyOrNull("id")),
                expires: String(o.GetPropertyOrNull("expires")),
                isDefault: Boolean(o.GetPropertyOrNull("isDefault")));
        }

        public CustomerPreferencesData? ReadCustomerPreferencesData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new CustomerPreferencesData(
                TypeName(o),
                isMarketingOptedIn: Boolean(o.GetPropertyOrNull("isMarketingOptedIn")),
                isSharingProfileWithPartners: Boolean(o.GetPropertyOrNull("isSharingProfileWithPartners")));
        }

        public CustomerProfileData? ReadCustomerProfileData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new CustomerProfileData(
                TypeName(o),
                cosmosPlatformRoles: ReadCustomerCosmosPlatformRolesData(o.GetPropertyOrNull("cosmosPlatformRoles")),
                firstName: String(o.GetPropertyOrNull("firstName")),
                lastName: String(o.GetPropertyOrNull("lastName")),
                email: String(o.GetPropertyOrNull("email")),
                nickname: String(o.GetPropertyOrNull("nickname")));
        }

        public CustomerStoreSettingsData? ReadCustomerStoreSettingsData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new CustomerStoreSettingsData(
                TypeName(o),
                country: Enum<CountryCode>(o.GetPropertyOrNull("country"), "CountryCode"));
        }

        public ElementData? ReadElementData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ElementData(
                TypeName(o),
                id: String(o.GetPropertyOrNull("id")),
                title: String(o.GetPropertyOrNull("title")),
                bpm: Double(o.GetPropertyOrNull("bpm")),
                musicalKey: ReadElementMusicalKeyData(o.GetPropertyOrNull("musicalKey")),
                audioFileRefreshUrl: String(o.GetPropertyOrNull("audioFileRefreshUrl")),
                opusFileUrl: String(o.GetPropertyOrNull("opusFileUrl")),
                waveFormAsciiString: String(o.GetPropertyOrNull("waveFormAsciiString")),
                duration: Double(o.GetPropertyOrNull("duration")),
                pack: ReadProductElementPackData(o.GetPropertyOrNull("pack")));
        }

        public ElementGenreData? ReadElementGenreData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ElementGenreData(
                TypeName(o),
                elementsCount: Int(o.GetPropertyOrNull("elementsCount")),
                genre: String(o.GetPropertyOrNull("genre")));
        }

        public ElementInstrumentData? ReadElementInstrumentData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ElementInstrumentData(
                TypeName(o),
                elementsCount: Int(o.GetPropertyOrNull("elementsCount")),
                instrument: String(o.GetPropertyOrNull("instrument")));
        }

        public ElementMusicalKeyData? ReadElementMusicalKeyData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ElementMusicalKeyData(
                TypeName(o),
                mode: Enum<MusicalKeyMode>(o.GetPropertyOrNull("mode"), "MusicalKeyMode"),
                root: Enum<MusicalKeyRoot>(o.GetPropertyOrNull("root"), "MusicalKeyRoot"));
        }

        public ElementTagData? ReadElementTagData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ElementTagData(
                TypeName(o),
                elementsCount: Int(o.GetPropertyOrNull("elementsCount")),
                tag: String(o.GetPropertyOrNull("tag")));
        }

        public ElementsSearchResultData? ReadElementsSearchResultData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ElementsSearchResultData(
                TypeName(o),
                items: List(o.GetPropertyOrNull("items"), ReadElementData),
                totalCount: Int(o.GetPropertyOrNull("totalCount")),
                genres: List(o.GetPropertyOrNull("genres"), ReadElementGenreData),
                instruments: List(o.GetPropertyOrNull("instruments"), ReadElementInstrumentData),
                tags: List(o.GetPropertyOrNull("tags"), ReadElementTagData));
        }

        public LibraryInstrumentAssetInfoData? ReadLibraryInstrumentAssetInfoData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new LibraryInstrumentAssetInfoData(
                TypeName(o),
                fileRefreshUrl: String(o.GetPropertyOrNull("fileRefreshUrl")),
                localPath: String(o.GetPropertyOrNull("localPath")),
                md5Checksum: String(o.GetPropertyOrNull("md5Checksum")));
        }

        public LibraryInstrumentData? ReadLibraryInstrumentData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new LibraryInstrumentData(
                TypeName(o),
                definitionFileInfo: ReadLibraryInstrumentAssetInfoData(o.GetPropertyOrNull("definitionFileInfo")),
                samplesFileInfo: ReadLibraryInstrumentAssetInfoData(o.GetPropertyOrNull("samplesFileInfo")));
        }

        public LicensePriceData? ReadLicensePriceData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new LicensePriceData(
                TypeName(o),
                amount: Double(o.GetPropertyOrNull("amount")),
                currency: Enum<CurrencyCode>(o.GetPropertyOrNull("currency"), "CurrencyCode"),
                formattedPrice: String(o.GetPropertyOrNull("formattedPrice")),
                trialDays: Double(o.GetPropertyOrNull("trialDays")));
        }

        public LicensePricesData? ReadLicensePricesData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new LicensePricesData(
                TypeName(o),
                basePrice: ReadLicensePriceData(o.GetPropertyOrNull("basePrice")),
                discountPrice: ReadLicensePriceData(o.GetPropertyOrNull("discountPrice")),
                activePrice: ReadLicensePriceData(o.GetPropertyOrNull("activePrice")));
        }

        public MacAppPropsData? ReadMacAppPropsData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new MacAppPropsData(
                TypeName(o),
                minSupportedVersion: ReadOsVersionData(o.GetPropertyOrNull("minSupportedVersion")));
        }

        public MacEffectPropsData? ReadMacEffectPropsData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new MacEffectPropsData(
                TypeName(o),
                minSupportedVersion: ReadOsVersionData(o.GetPropertyOrNull("minSupportedVersion")));
        }

        public OrderData? ReadOrderData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new OrderData(
                TypeName(o),
                status: Enum<OrderStatus>(o.GetPropertyOrNull("status"), "OrderStatus"));
        }

        public OrderPreviewData? ReadOrderPreviewData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new OrderPreviewData(
                TypeName(o),
                tax: ReadTaxInfoData(o.GetPropertyOrNull("tax")),
                appliedBalance: String(o.GetPropertyOrNull("appliedBalance")),
                payableAmount: String(o.GetPropertyOrNull("payableAmount")),
                totalAmountExclusive: String(o.GetPropertyOrNull("totalAmountExclusive")));
        }

        public OrderResultData? ReadOrderResultData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new OrderResultData(
                TypeName(o),
                orderId: String(o.GetPropertyOrNull("orderId")),
                redirectUrl: String(o.GetPropertyOrNull("redirectUrl")));
        }

        public OsVersionData? ReadOsVersionData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new OsVersionData(
                TypeName(o),
                versionName: String(o.GetPropertyOrNull("versionName")),
                versionNumber: ReadOsVersionNumberData(o.GetPropertyOrNull("versionNumber")));
        }

        public OsVersionNumberData? ReadOsVersionNumberData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new OsVersionNumberData(
                TypeName(o),
                major: Int(o.GetPropertyOrNull("major")),
                minor: Int(o.GetPropertyOrNull("minor")),
                patch: Int(o.GetPropertyOrNull("patch")));
        }

        public PartnerData? ReadPartnerData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new PartnerData(
                TypeName(o),
                logoUrl: String(o.GetPropertyOrNull("logoUrl")),
                name: String(o.GetPropertyOrNull("name")),
                description: String(o.GetPropertyOrNull("description")));
        }

        public PartnerInfoData? ReadPartnerInfoData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new PartnerInfoData(
                TypeName(o),
                id: String(o.GetPropertyOrNull("id")),
                name: String(o.GetPropertyOrNull("name")),
                supportEmail: String(o.GetPropertyOrNull("supportEmail")));
        }

        public PluginAssetInfoData? ReadPluginAssetInfoData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new PluginAssetInfoData(
                TypeName(o),
                assetType: Enum<PluginAssetType>(o.GetPropertyOrNull("assetType"), "PluginAssetType"),
                packageFileRefreshUrl: String(o.GetPropertyOrNull("packageFileRefreshUrl")),
                version: String(o.GetPropertyOrNull("version")),
                packageFileSize: Double(o.GetPropertyOrNull("packageFileSize")),
                os: Enum<OperatingSystem>(o.GetPropertyOrNull("os"), "OperatingSystem"));
        }

        public ProductApiData? ReadProductApiData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductApiData(
                TypeName(o),
                id: String(o.GetPropertyOrNull("id")),
                productType: Enum<ProductType>(o.GetPropertyOrNull("productType"), "ProductType"),
                partner: ReadPartnerInfoData(o.GetPropertyOrNull("partner")),
                subtitle: String(o.GetPropertyOrNull("subtitle")),
                licenses: List(o.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
                productVersionType: Enum<ProductVersionType>(o.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                description: String(o.GetPropertyOrNull("description")),
                ratingInfo: ReadProductRatingInfoData(o.GetPropertyOrNull("ratingInfo")),
                currentUserReview: ReadProductReviewData(o.GetPropertyOrNull("currentUserReview")),
                latestReviews: List(o.GetPropertyOrNull("latestReviews"), ReadProductReviewData));
        }

        public ProductApplicationData? ReadProductApplicationData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductApplicationData(
                TypeName(o),
                appAssets: List(o.GetPropertyOrNull("appAssets"), ReadApplicationAssetInfoData),
                winProps: ReadWinAppPropsData(o.GetPropertyOrNull("winProps")),
                id: String(o.GetPropertyOrNull("id")),
                productType: Enum<ProductType>(o.GetPropertyOrNull("productType"), "ProductType"),
                partner: ReadPartnerInfoData(o.GetPropertyOrNull("partner")),
                subtitle: String(o.GetPropertyOrNull("subtitle")),
                licenses: List(o.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
                productVersionType: Enum<ProductVersionType>(o.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                whatIsNew: String(o.GetPropertyOrNull("whatIsNew")),
                description: String(o.GetPropertyOrNull("description")),
                ratingInfo: ReadProductRatingInfoData(o.GetPropertyOrNull("ratingInfo")),
                currentUserReview: ReadProductReviewData(o.GetPropertyOrNull("currentUserReview")),
                latestReviews: List(o.GetPropertyOrNull("latestReviews"), ReadProductReviewData),
                macProps: ReadMacAppPropsData(o.GetPropertyOrNull("macProps")),
                eula: String(o.GetPropertyOrNull("eula")),
                features: Strings(o.GetPropertyOrNull("features")),
                releaseDate: String(o.GetPropertyOrNull("releaseDate")),
                shortDescription: String(o.GetPropertyOrNull("shortDescription")),
                userGuideUrl: String(o.GetPropertyOrNull("userGuideUrl")),
                website: String(o.GetPropertyOrNull("website")),
                previews: List(o.GetPropertyOrNull("previews"), ReadIProductPreviewData));
        }

        public ProductCardCompactData? ReadProductCardCompactData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductCardCompactData(
                TypeName(o),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                product: ReadIProductData(o.GetPropertyOrNull("product")));
        }

        public ProductCardElementPackData? ReadProductCardElementPackData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductCardElementPackData(
                TypeName(o),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                product: ReadIProductData(o.GetPropertyOrNull("product")),
                elementPackProps: ReadProductCardElementPackPropsData(o.GetPropertyOrNull("elementPackProps")));
        }

        public ProductCardElementPackPropsData? ReadProductCardElementPackPropsData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductCardElementPackPropsData(
                TypeName(o),
                cardImageUrl: String(o.GetPropertyOrNull("cardImageUrl")),
                cardVideoUrl: String(o.GetPropertyOrNull("cardVideoUrl")));
        }

        public ProductCardHeroData? ReadProductCardHeroData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductCardHeroData(
                TypeName(o),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                product: ReadIProductData(o.GetPropertyOrNull("product")),
                heroProps: ReadProductCardHeroPropsData(o.GetPropertyOrNull("heroProps")));
        }

        public ProductCardHeroPropsData? ReadProductCardHeroPropsData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductCardHeroPropsData(
                TypeName(o),
                imageFileUrl: String(o.GetPropertyOrNull("imageFileUrl")),
                text: String(o.GetPropertyOrNull("text")),
                videoFileUrl: String(o.GetPropertyOrNull("videoFileUrl")));
        }

        public ProductCardLargeData? ReadProductCardLargeData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductCardLargeData(
                TypeName(o),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                product: ReadIProductData(o.GetPropertyOrNull("product")));
        }

        public ProductCardRegularData? ReadProductCardRegularData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductCardRegularData(
                TypeName(o),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                product: ReadIProductData(o.GetPropertyOrNull("product")));
        }

        public ProductElementPackData? ReadProductElementPackData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductElementPackData(
                TypeName(o),
                id: String(o.GetPropertyOrNull("id")),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                partner: ReadPartnerInfoData(o.GetPropertyOrNull("partner")),
                singleElementPrice: ReadCountryPriceData(o.GetPropertyOrNull("singleElementPrice")),
                productType: Enum<ProductType>(o.GetPropertyOrNull("productType"), "ProductType"),
                subtitle: String(o.GetPropertyOrNull("subtitle")),
                licenses: List(o.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
                previews: List(o.GetPropertyOrNull("previews"), ReadIProductPreviewData),
                latestVersion: String(o.GetPropertyOrNull("latestVersion")),
                productVersionType: Enum<ProductVersionType>(o.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                cardImageUrl: String(o.GetPropertyOrNull("cardImageUrl")),
                cardVideoUrl: String(o.GetPropertyOrNull("cardVideoUrl")),
                whatIsNew: String(o.GetPropertyOrNull("whatIsNew")),
                description: String(o.GetPropertyOrNull("description")),
                ratingInfo: ReadProductRatingInfoData(o.GetPropertyOrNull("ratingInfo")),
                currentUserReview: ReadProductReviewData(o.GetPropertyOrNull("currentUserReview")),
                latestReviews: List(o.GetPropertyOrNull("latestReviews"), ReadProductReviewData),
                coverVideoUrl: String(o.GetPropertyOrNull("coverVideoUrl")),
                eula: String(o.GetPropertyOrNull("eula")),
                releaseDate: String(o.GetPropertyOrNull("releaseDate")),
                shortDescription: String(o.GetPropertyOrNull("shortDescription")),
                tags: Strings(o.GetPropertyOrNull("tags")),
                userGuideUrl: String(o.GetPropertyOrNull("userGuideUrl")),
                website: String(o.GetPropertyOrNull("website")));
        }

        public ProductLibraryData? ReadProductLibraryData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductLibraryData(
                TypeName(o),
                latestVersion: String(o.GetPropertyOrNull("latestVersion")),
                instruments: List(o.GetPropertyOrNull("instruments"), ReadLibraryInstrumentData),
                id: String(o.GetPropertyOrNull("id")),
                productType: Enum<ProductType>(o.GetPropertyOrNull("productType"), "ProductType"),
                partner: ReadPartnerInfoData(o.GetPropertyOrNull("partner")),
                subtitle: String(o.GetPropertyOrNull("subtitle")),
                licenses: List(o.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
                downloadSize: Double(o.GetPropertyOrNull("downloadSize")),
                productVersionType: Enum<ProductVersionType>(o.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                whatIsNew: String(o.GetPropertyOrNull("whatIsNew")),
                description: String(o.GetPropertyOrNull("description")),
                ratingInfo: ReadProductRatingInfoData(o.GetPropertyOrNull("ratingInfo")),
                currentUserReview: ReadProductReviewData(o.GetPropertyOrNull("currentUserReview")),
                latestReviews: List(o.GetPropertyOrNull("latestReviews"), ReadProductReviewData),
                eula: String(o.GetPropertyOrNull("eula")),
                features: Strings(o.GetPropertyOrNull("features")),
                releaseDate: String(o.GetPropertyOrNull("releaseDate")),
                shortDescription: String(o.GetPropertyOrNull("shortDescription")),
                userGuideUrl: String(o.GetPropertyOrNull("userGuideUrl")),
                website: String(o.GetPropertyOrNull("website")),
                previews: List(o.GetPropertyOrNull("previews"), ReadIProductPreviewData));
        }

        public ProductPageSectionDynamicData? ReadProductPageSectionDynamicData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductPageSectionDynamicData(
                TypeName(o),
                title: String(o.GetPropertyOrNull("title")),
                selfContainedTitle: String(o.GetPropertyOrNull("selfContainedTitle")),
                dynamicCardStyle: Enum<ProductPageDynamicSectionCardStyle>(o.GetPropertyOrNull("dynamicCardStyle"), "ProductPageDynamicSectionCardStyle"),
                productCards: List(o.GetPropertyOrNull("productCards"), ReadIProductCardData),
                isShuffled: Boolean(o.GetPropertyOrNull("isShuffled")),
                ordering: Enum<ProductSearchOrdering>(o.GetPropertyOrNull("ordering"), "ProductSearchOrdering"),
                partnerId: String(o.GetPropertyOrNull("partnerId")),
                priceFilter: Enum<ProductSearchPriceFilter>(o.GetPropertyOrNull("priceFilter"), "ProductSearchPriceFilter"),
                onSaleFilter: Enum<ProductSearchOnSaleFilter>(o.GetPropertyOrNull("onSaleFilter"), "ProductSearchOnSaleFilter"),
                productType: Enum<ProductType>(o.GetPropertyOrNull("productType"), "ProductType"));
        }

        public ProductPageSectionRegularData? ReadProductPageSectionRegularData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductPageSectionRegularData(
                TypeName(o),
                title: String(o.GetPropertyOrNull("title")),
                selfContainedTitle: String(o.GetPropertyOrNull("selfContainedTitle")),
                cardStyle: Enum<ProductCardStyle>(o.GetPropertyOrNull("cardStyle"), "ProductCardStyle"),
                productCards: List(o.GetPropertyOrNull("productCards"), ReadIProductCardData),
                isShuffled: Boolean(o.GetPropertyOrNull("isShuffled")));
        }

        public ProductPagesConfigurationData? ReadProductPagesConfigurationData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductPagesConfigurationData(
                TypeName(o),
                homePageSections: List(o.GetPropertyOrNull("homePageSections"), ReadIProductPageSectionData),
                appsPageSections: List(o.GetPropertyOrNull("appsPageSections"), ReadIProductPageSectionData),
                pluginsPageSections: List(o.GetPropertyOrNull("pluginsPageSections"), ReadIProductPageSectionData),
                librariesPageSections: List(o.GetPropertyOrNull("librariesPageSections"), ReadIProductPageSectionData),
                elementsPageSections: List(o.GetPropertyOrNull("elementsPageSections"), ReadIProductPageSectionData));
        }

        public ProductPluginData? ReadProductPluginData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductPluginData(
                TypeName(o),
                pluginAssets: List(o.GetPropertyOrNull("pluginAssets"), ReadPluginAssetInfoData),
                winProps: ReadWinEffectPropsData(o.GetPropertyOrNull("winProps")),
                id: String(o.GetPropertyOrNull("id")),
                productType: Enum<ProductType>(o.GetPropertyOrNull("productType"), "ProductType"),
                partner: ReadPartnerInfoData(o.GetPropertyOrNull("partner")),
                subtitle: String(o.GetPropertyOrNull("subtitle")),
                licenses: List(o.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
                productVersionType: Enum<ProductVersionType>(o.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                whatIsNew: String(o.GetPropertyOrNull("whatIsNew")),
                description: String(o.GetPropertyOrNull("description")),
                ratingInfo: ReadProductRatingInfoData(o.GetPropertyOrNull("ratingInfo")),
                currentUserReview: ReadProductReviewData(o.GetPropertyOrNull("currentUserReview")),
                latestReviews: List(o.GetPropertyOrNull("latestReviews"), ReadProductReviewData),
                macProps: ReadMacEffectPropsData(o.GetPropertyOrNull("macProps")),
                eula: String(o.GetPropertyOrNull("eula")),
                features: Strings(o.GetPropertyOrNull("features")),
                releaseDate: String(o.GetPropertyOrNull("releaseDate")),
                shortDescription: String(o.GetPropertyOrNull("shortDescription")),
                userGuideUrl: String(o.GetPropertyOrNull("userGuideUrl")),
                website: String(o.GetPropertyOrNull("website")),
                previews: List(o.GetPropertyOrNull("previews"), ReadIProductPreviewData));
        }

        public ProductPreviewAudioData? ReadProductPreviewAudioData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductPreviewAudioData(
                TypeName(o),
                assetFileUrl: String(o.GetPropertyOrNull("assetFileUrl")),
                title: String(o.GetPropertyOrNull("title")),
                waveFormAsciiString: String(o.GetPropertyOrNull("waveFormAsciiString")));
        }

        public ProductPreviewImageData? ReadProductPreviewImageData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductPreviewImageData(
                TypeName(o),
                assetFileUrl: String(o.GetPropertyOrNull("assetFileUrl")),
                title: String(o.GetPropertyOrNull("title")));
        }

        public ProductPreviewVideoData? ReadProductPreviewVideoData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductPreviewVideoData(
                TypeName(o),
                assetFileUrl: String(o.GetPropertyOrNull("assetFileUrl")),
                title: String(o.GetPropertyOrNull("title")),
                thumbnailImageUrl: String(o.GetPropertyOrNull("thumbnailImageUrl")));
        }

        public ProductProjectData? ReadProductProjectData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductProjectData(
                TypeName(o),
                id: String(o.GetPropertyOrNull("id")),
                productType: Enum<ProductType>(o.GetPropertyOrNull("productType"), "ProductType"),
                partner: ReadPartnerInfoData(o.GetPropertyOrNull("partner")),
                subtitle: String(o.GetPropertyOrNull("subtitle")),
                licenses: List(o.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
                productVersionType: Enum<ProductVersionType>(o.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                description: String(o.GetPropertyOrNull("description")),
                ratingInfo: ReadProductRatingInfoData(o.GetPropertyOrNull("ratingInfo")),
                currentUserReview: ReadProductReviewData(o.GetPropertyOrNull("currentUserReview")),
                latestReviews: List(o.GetPropertyOrNull("latestReviews"), ReadProductReviewData));
        }

        public ProductPurchaseLicenseData? ReadProductPurchaseLicenseData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductPurchaseLicenseData(
                TypeName(o),
                id: String(o.GetPropertyOrNull("id")),
                price: ReadLicensePricesData(o.GetPropertyOrNull("price")),
                name: String(o.GetPropertyOrNull("name")));
        }

        public ProductRatingInfoData? ReadProductRatingInfoData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductRatingInfoData(
                TypeName(o),
                likesRatio: Double(o.GetPropertyOrNull("likesRatio")));
        }

        public ProductRefData? ReadProductRefData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductRefData(
                TypeName(o),
                productId: String(o.GetPropertyOrNull("productId")),
                productType: Enum<ProductType>(o.GetPropertyOrNull("productType"), "ProductType"));
        }

        public ProductReviewData? ReadProductReviewData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductReviewData(
                TypeName(o),
                id: String(o.GetPropertyOrNull("id")),
                reviewTitle: String(o.GetPropertyOrNull("reviewTitle")),
                reviewText: String(o.GetPropertyOrNull("reviewText")),
                rating: Enum<ProductRating>(o.GetPropertyOrNull("rating"), "ProductRating"),
                createdDate: String(o.GetPropertyOrNull("createdDate")),
                editedDate: String(o.GetPropertyOrNull("editedDate")),
                customerId: String(o.GetPropertyOrNull("customerId")),
                customerName: String(o.GetPropertyOrNull("customerName")),
                isCurrentCustomer: Boolean(o.GetPropertyOrNull("isCurrentCustomer")),
                productVersion: String(o.GetPropertyOrNull("productVersion")),
                partnerResponse: ReadProductReviewPartnerResponseData(o.GetPropertyOrNull("partnerResponse")));
        }

        public ProductReviewPartnerResponseData? ReadProductReviewPartnerResponseData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductReviewPartnerResponseData(
                TypeName(o),
                responseText: String(o.GetPropertyOrNull("responseText")));
        }

        public ProductReviewsSearchResultData? ReadProductReviewsSearchResultData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductReviewsSearchResultData(
                TypeName(o),
                items: List(o.GetPropertyOrNull("items"), ReadProductReviewData),
                totalCount: Int(o.GetPropertyOrNull("totalCount")));
        }

        public ProductSubscriptionLicenseData? ReadProductSubscriptionLicenseData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductSubscriptionLicenseData(
                TypeName(o),
                id: String(o.GetPropertyOrNull("id")),
                billingCycle: Enum<BillingCycle>(o.GetPropertyOrNull("billingCycle"), "BillingCycle"),
                price: ReadLicensePricesData(o.GetPropertyOrNull("price")),
                name: String(o.GetPropertyOrNull("name")),
                formattedMonthlyBasePrice: String(o.GetPropertyOrNull("formattedMonthlyBasePrice")),
                formattedMonthlyActivePrice: String(o.GetPropertyOrNull("formattedMonthlyActivePrice")));
        }

        public ProductTutorialData? ReadProductTutorialData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductTutorialData(
                TypeName(o),
                tutorialAssets: List(o.GetPropertyOrNull("tutorialAssets"), ReadTutorialAssetInfoData),
                id: String(o.GetPropertyOrNull("id")),
                productType: Enum<ProductType>(o.GetPropertyOrNull("productType"), "ProductType"),
                partner: ReadPartnerInfoData(o.GetPropertyOrNull("partner")),
                subtitle: String(o.GetPropertyOrNull("subtitle")),
                licenses: List(o.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
                productVersionType: Enum<ProductVersionType>(o.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
                iconImageUrl: String(o.GetPropertyOrNull("iconImageUrl")),
                title: String(o.GetPropertyOrNull("title")),
                coverImageUrl: String(o.GetPropertyOrNull("coverImageUrl")),
                description: String(o.GetPropertyOrNull("description")),
                ratingInfo: ReadProductRatingInfoData(o.GetPropertyOrNull("ratingInfo")),
                currentUserReview: ReadProductReviewData(o.GetPropertyOrNull("currentUserReview")),
                latestReviews: List(o.GetPropertyOrNull("latestReviews"), ReadProductReviewData),
                releaseDate: String(o.GetPropertyOrNull("releaseDate")),
                shortDescription: String(o.GetPropertyOrNull("shortDescription")),
                author: String(o.GetPropertyOrNull("author")));
        }

        public ProductUsageBasedLicenseData? ReadProductUsageBasedLicenseData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductUsageBasedLicenseData(
                TypeName(o),
                id: String(o.GetPropertyOrNull("id")),
                name: String(o.GetPropertyOrNull("name")),
                price: ReadLicensePricesData(o.GetPropertyOrNull("price")));
        }

        public ProductsResponseData? ReadProductsResponseData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductsResponseData(
                TypeName(o),
                items: List(o.GetPropertyOrNull("items"), ReadIProductData),
                invalidProductRefs: List(o.GetPropertyOrNull("invalidProductRefs"), ReadProductRefData));
        }

        public ProductsSearchResultData? ReadProductsSearchResultData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new ProductsSearchResultData(
                TypeName(o),
                items: List(o.GetPropertyOrNull("items"), ReadIProductData),
                totalCount: Int(o.GetPropertyOrNull("totalCount")));
        }

        public TaxBreakdownData? ReadTaxBreakdownData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new TaxBreakdownData(
                TypeName(o),
                amount: String(o.GetPropertyOrNull("amount")),
                taxType: Enum<TaxType>(o.GetPropertyOrNull("taxType"), "TaxType"));
        }

        public TaxInfoData? ReadTaxInfoData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new TaxInfoData(
                TypeName(o),
                taxBehaviour: Enum<TaxBehaviour>(o.GetPropertyOrNull("taxBehaviour"), "TaxBehaviour"),
                taxBreakdown: List(o.GetPropertyOrNull("taxBreakdown"), ReadTaxBreakdownData));
        }

        public TutorialAssetInfoData? ReadTutorialAssetInfoData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new TutorialAssetInfoData(
                TypeName(o),
                fileSize: Double(o.GetPropertyOrNull("fileSize")),
                fileRefreshUrl: String(o.GetPropertyOrNull("fileRefreshUrl")),
                duration: Double(o.GetPropertyOrNull("duration")));
        }

        public WalletPriceData? ReadWalletPriceData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new WalletPriceData(
                TypeName(o),
                tierId: String(o.GetPropertyOrNull("tierId")),
                price: ReadCountryPriceData(o.GetPropertyOrNull("price")));
        }

        public WalletPricesSearchResultData? ReadWalletPricesSearchResultData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new WalletPricesSearchResultData(
                TypeName(o),
                items: List(o.GetPropertyOrNull("items"), ReadWalletPriceData));
        }

        public WinAppPropsData? ReadWinAppPropsData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new WinAppPropsData(
                TypeName(o),
                minSupportedVersion: ReadOsVersionData(o.GetPropertyOrNull("minSupportedVersion")),
                applicationId: String(o.GetPropertyOrNull("applicationId")),
                displayInstallerUi: Boolean(o.GetPropertyOrNull("displayInstallerUi")));
        }

        public WinEffectPropsData? ReadWinEffectPropsData(JsonElement? obj)
        {
            if (IsNull(obj))
            {
                return null;
            }

            JsonElement o = obj!.Value;
            return new WinEffectPropsData(
                TypeName(o),
                minSupportedVersion: ReadOsVersionData(o.GetPropertyOrNull("minSupportedVersion")),
                applicationId: String(o.GetPropertyOrNull("applicationId")),
                displayInstallerUi: Boolean(o.GetPropertyOrNull("displayInstallerUi")));
        }

        private static bool IsNull(JsonElement? obj) => obj is null || obj.Value.ValueKind == JsonValueKind.Null;

        private static string TypeName(JsonElement obj) => obj.GetProperty("__typename").GetString()!;

        private static string? String(JsonElement? obj) => IsNull(obj) ? null : obj!.Value.GetString();

        private static double? Double(JsonElement? obj) => IsNull(obj) ? null : obj!.Value.GetDouble();

        private static int? Int(JsonElement? obj) => IsNull(obj) ? null : obj!.Value.GetInt32();

        private static bool? Boolean(JsonElement? obj) => IsNull(obj) ? null : obj!.Value.GetBoolean();

        private static IReadOnlyList<string>? Strings(JsonElement? obj) => List(obj, String);

        private TEnum? Enum<TEnum>(JsonElement? obj, string typeName)
            where TEnum : struct
            => IsNull(obj) ? null : _serializerResolver.GetLeafValueParser<string, TEnum>(typeName).Parse(obj!.Value.GetString()!);

        private static IReadOnlyList<T>? List<T>(JsonElement? obj, Func<JsonElement?, T?> read)
        {
            if (IsNull(obj))
            {
                return null;
            }

            var list = new List<T>();
            foreach (JsonElement element in obj!.Value.EnumerateArray())
            {
                list.Add(read(element) ?? throw new ArgumentNullException());
            }

            return list;
        }
    }
}
