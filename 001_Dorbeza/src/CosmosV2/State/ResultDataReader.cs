/*
 * Turns a GraphQL response's JSON into the generated Data records, with one Read method per type
 * calling the others for nested objects and lists. Data flows top down. For example,
 * ReadProductPagesConfigurationData passes each section to ReadIProductPageSectionData, which
 * dispatches on __typename to a concrete section reader. Each section's cards go through
 * ReadIProductCardData, then ReadIProductData, and on down to licences, prices and reviews. The
 * only state is the serializer resolver given to the constructor, and it is consulted each time an
 * enum value is read. Null checks, scalars and lists all go through the static helpers at the end,
 * so every reader treats an absent property and a JSON null the same way.
 */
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
        /// <summary>
        /// This field is assigned only in the constructor and is shared by all reads. Enum queries
        /// it for a parser on every enum value.
        /// </summary>
        private readonly ISerializerResolver _serializerResolver;

        /// <summary>
        /// A null resolver fails here with ArgumentNullException, not later at the first enum
        /// value.
        /// </summary>
        public ResultDataReader(ISerializerResolver serializerResolver)
        {
            _serializerResolver = serializerResolver ?? throw new ArgumentNullException(nameof(serializerResolver));
        }

        /// <summary>
        /// Reads __typename and matches it against the five card names exactly, because a switch on
        /// a string compares ordinally. The chosen concrete reader then reads the same element
        /// again, __typename included. A null or absent element returns null without touching
        /// __typename. Any unlisted name throws NotSupportedException, so a new card type in the
        /// response needs a new arm here before such responses can be read.
        /// </summary>
        public IProductCardData? ReadIProductCardData(JsonElement? obj) => IsNull(obj) ? null : TypeName(obj) switch
        {
            "ProductCardCompact" => ReadProductCardCompactData(obj),
            "ProductCardElementPack" => ReadProductCardElementPackData(obj),
            "ProductCardHero" => ReadProductCardHeroData(obj),
            "ProductCardLarge" => ReadProductCardLargeData(obj),
            "ProductCardRegular" => ReadProductCardRegularData(obj),
            _ => throw new NotSupportedException(),
        };

        /// <summary>
        /// Uses the same dispatch for products, accepting seven type names.
        /// ReadProductElementPackData is also called directly from ReadElementData for the "pack"
        /// field, where no name check happens. A pack object can therefore arrive by either path,
        /// but it needs a __typename string either way, because the concrete reader calls TypeName.
        /// </summary>
        public IProductData? ReadIProductData(JsonElement? obj) => IsNull(obj) ? null : TypeName(obj) switch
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

        /// <summary>
        /// Feeds the "licenses" list of every product reader. A null entry in that array makes List
        /// throw ArgumentNullException, while an entry with an unknown type name throws
        /// NotSupportedException. Either one aborts the whole product and everything above it.
        /// </summary>
        public IProductLicenseData? ReadIProductLicenseData(JsonElement? obj) => IsNull(obj) ? null : TypeName(obj) switch
        {
            "ProductPurchaseLicense" => ReadProductPurchaseLicenseData(obj),
            "ProductSubscriptionLicense" => ReadProductSubscriptionLicenseData(obj),
            "ProductUsageBasedLicense" => ReadProductUsageBasedLicenseData(obj),
            _ => throw new NotSupportedException(),
        };

        /// <summary>
        /// Used for each of the five page-section lists in ReadProductPagesConfigurationData. A
        /// section whose type name is neither Dynamic nor Regular stops the whole configuration
        /// from being read.
        /// </summary>
        public IProductPageSectionData? ReadIProductPageSectionData(JsonElement? obj) => IsNull(obj) ? null : TypeName(obj) switch
        {
            "ProductPageSectionDynamic" => ReadProductPageSectionDynamicData(obj),
            "ProductPageSectionRegular" => ReadProductPageSectionRegularData(obj),
            _ => throw new NotSupportedException(),
        };

        /// <summary>
        /// Called by the Application, ElementPack, Library and Plugin readers for their "previews"
        /// list. The Api, Project and Tutorial readers have no previews field.
        /// </summary>
        public IProductPreviewData? ReadIProductPreviewData(JsonElement? obj) => IsNull(obj) ? null : TypeName(obj) switch
        {
            "ProductPreviewAudio" => ReadProductPreviewAudioData(obj),
            "ProductPreviewImage" => ReadProductPreviewImageData(obj),
            "ProductPreviewVideo" => ReadProductPreviewVideoData(obj),
            _ => throw new NotSupportedException(),
        };

        /// <summary>
        /// C# evaluates named arguments in the order they are written. TypeName therefore runs
        /// first, and an object without __typename fails with KeyNotFoundException from
        /// JsonElement.GetProperty before any field is read. packageFileSize goes through
        /// GetDouble, so a JSON integer such as 1048576 becomes 1048576.0.
        /// </summary>
        public ApplicationAssetInfoData? ReadApplicationAssetInfoData(JsonElement? obj) => IsNull(obj) ? null : new ApplicationAssetInfoData(
            TypeName(obj),
            assetType: Enum<ApplicationAssetType>(obj.GetPropertyOrNull("assetType"), "ApplicationAssetType"),
            packageFileRefreshUrl: String(obj.GetPropertyOrNull("packageFileRefreshUrl")),
            version: String(obj.GetPropertyOrNull("version")),
            packageFileSize: Double(obj.GetPropertyOrNull("packageFileSize")),
            os: Enum<OperatingSystem>(obj.GetPropertyOrNull("os"), "OperatingSystem"));

        /// <summary>
        /// Each of the two enums is parsed by a parser looked up under its own GraphQL type name.
        /// bannerTitle and bannerDescription are lists of coloured text parts, and a null part in
        /// either list throws. startDate and endDate stay as the strings sent and are never parsed
        /// as dates here.
        /// </summary>
        public BannerData? ReadBannerData(JsonElement? obj) => IsNull(obj) ? null : new BannerData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            name: String(obj.GetPropertyOrNull("name")),
            type: Enum<BannerType>(obj.GetPropertyOrNull("type"), "BannerType"),
            position: Enum<BannerPosition>(obj.GetPropertyOrNull("position"), "BannerPosition"),
            isPersistent: Boolean(obj.GetPropertyOrNull("isPersistent")),
            bannerTitle: List(obj.GetPropertyOrNull("bannerTitle"), ReadBannerTextPartData),
            bannerDescription: List(obj.GetPropertyOrNull("bannerDescription"), ReadBannerTextPartData),
            imageSrc: String(obj.GetPropertyOrNull("imageSrc")),
            backgroundColor: String(obj.GetPropertyOrNull("backgroundColor")),
            ctaText: String(obj.GetPropertyOrNull("ctaText")),
            ctaUrl: String(obj.GetPropertyOrNull("ctaUrl")),
            startDate: String(obj.GetPropertyOrNull("startDate")),
            endDate: String(obj.GetPropertyOrNull("endDate")));

        /// <summary>
        /// Both fields are optional, so a part with neither one gives a record holding the type
        /// name and two nulls.
        /// </summary>
        public BannerTextPartData? ReadBannerTextPartData(JsonElement? obj) => IsNull(obj) ? null : new BannerTextPartData(
            TypeName(obj),
            color: String(obj.GetPropertyOrNull("color")),
            text: String(obj.GetPropertyOrNull("text")));

        /// <summary>
        /// totalAmount is kept as the formatted string and totalAmountRaw as a number. The two are
        /// read independently, and nothing here checks that they agree. tax uses the same reader as
        /// OrderPreviewData.
        /// </summary>
        public CheckoutPreviewData? ReadCheckoutPreviewData(JsonElement? obj) => IsNull(obj) ? null : new CheckoutPreviewData(
            TypeName(obj),
            totalAmount: String(obj.GetPropertyOrNull("totalAmount")),
            totalAmountRaw: Double(obj.GetPropertyOrNull("totalAmountRaw")),
            tax: ReadTaxInfoData(obj.GetPropertyOrNull("tax")));

        /// <summary>
        /// status may be null here. PurchaseElementsBuilder reads the same type but rejects a
        /// missing status.
        /// </summary>
        public CheckoutResultData? ReadCheckoutResultData(JsonElement? obj) => IsNull(obj) ? null : new CheckoutResultData(
            TypeName(obj),
            status: Enum<CheckoutResultStatus>(obj.GetPropertyOrNull("status"), "CheckoutResultStatus"));

        /// <summary>
        /// amount goes through GetDouble, so 9.99 is stored as the nearest double, not as an exact
        /// decimal. formattedPrice is a separate string that is not derived from amount.
        /// </summary>
        public CountryPriceData? ReadCountryPriceData(JsonElement? obj) => IsNull(obj) ? null : new CountryPriceData(
            TypeName(obj),
            amount: Double(obj.GetPropertyOrNull("amount")),
            currency: Enum<CurrencyCode>(obj.GetPropertyOrNull("currency"), "CurrencyCode"),
            formattedPrice: String(obj.GetPropertyOrNull("formattedPrice")));

        /// <summary>
        /// Same three fields as CountryPriceData, read in a different order. The order only matters
        /// for which error is raised first when several fields are malformed.
        /// </summary>
        public CustomerBalanceResponseData? ReadCustomerBalanceResponseData(JsonElement? obj) => IsNull(obj) ? null : new CustomerBalanceResponseData(
            TypeName(obj),
            formattedValue: String(obj.GetPropertyOrNull("formattedValue")),
            currency: Enum<CurrencyCode>(obj.GetPropertyOrNull("currency"), "CurrencyCode"),
            amount: Double(obj.GetPropertyOrNull("amount")));

        /// <summary>
        /// A missing roles object is handled in ReadCustomerProfileData, where the field becomes
        /// null. Here, only isReviewer itself can be null.
        /// </summary>
        public CustomerCosmosPlatformRolesData? ReadCustomerCosmosPlatformRolesData(JsonElement? obj) => IsNull(obj) ? null : new CustomerCosmosPlatformRolesData(
            TypeName(obj),
            isReviewer: Boolean(obj.GetPropertyOrNull("isReviewer")));

        public CustomerDeviceData? ReadCustomerDeviceData(JsonElement? obj) => IsNull(obj) ? null : new CustomerDeviceData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            isActive: Boolean(obj.GetPropertyOrNull("isActive")));

        /// <summary>
        /// Three enum fields each trigger their own resolver lookup. createdDate and expiryDate
        /// stay as strings. isSubscription is read separately from type, and the two are not
        /// checked against each other.
        /// </summary>
        public CustomerLicenseData? ReadCustomerLicenseData(JsonElement? obj) => IsNull(obj) ? null : new CustomerLicenseData(
            TypeName(obj),
            productId: String(obj.GetPropertyOrNull("productId")),
            productType: Enum<ProductType>(obj.GetPropertyOrNull("productType"), "ProductType"),
            id: String(obj.GetPropertyOrNull("id")),
            createdDate: String(obj.GetPropertyOrNull("createdDate")),
            type: Enum<CustomerLicenseType>(obj.GetPropertyOrNull("type"), "CustomerLicenseType"),
            expiryDate: String(obj.GetPropertyOrNull("expiryDate")),
            status: Enum<CustomerLicenseStatus>(obj.GetPropertyOrNull("status"), "CustomerLicenseStatus"),
            isSubscription: Boolean(obj.GetPropertyOrNull("isSubscription")));

        /// <summary>
        /// expires is kept as the raw string, whatever its format.
        /// </summary>
        public CustomerPaymentMethodData? ReadCustomerPaymentMethodData(JsonElement? obj) => IsNull(obj) ? null : new CustomerPaymentMethodData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            expires: String(obj.GetPropertyOrNull("expires")),
            isDefault: Boolean(obj.GetPropertyOrNull("isDefault")));

        /// <summary>
        /// Both flags are nullable booleans. An absent flag gives null, not false, so callers must
        /// tell "not selected" apart from "opted out".
        /// </summary>
        public CustomerPreferencesData? ReadCustomerPreferencesData(JsonElement? obj) => IsNull(obj) ? null : new CustomerPreferencesData(
            TypeName(obj),
            isMarketingOptedIn: Boolean(obj.GetPropertyOrNull("isMarketingOptedIn")),
            isSharingProfileWithPartners: Boolean(obj.GetPropertyOrNull("isSharingProfileWithPartners")));

        /// <summary>
        /// cosmosPlatformRoles is a nested object. When it is absent the whole roles value is null,
        /// so reaching isReviewer takes two null checks.
        /// </summary>
        public CustomerProfileData? ReadCustomerProfileData(JsonElement? obj) => IsNull(obj) ? null : new CustomerProfileData(
            TypeName(obj),
            cosmosPlatformRoles: ReadCustomerCosmosPlatformRolesData(obj.GetPropertyOrNull("cosmosPlatformRoles")),
            firstName: String(obj.GetPropertyOrNull("firstName")),
            lastName: String(obj.GetPropertyOrNull("lastName")),
            email: String(obj.GetPropertyOrNull("email")),
            nickname: String(obj.GetPropertyOrNull("nickname")));

        /// <summary>
        /// country is parsed with the parser registered under "CountryCode".
        /// </summary>
        public CustomerStoreSettingsData? ReadCustomerStoreSettingsData(JsonElement? obj) => IsNull(obj) ? null : new CustomerStoreSettingsData(
            TypeName(obj),
            country: Enum<CountryCode>(obj.GetPropertyOrNull("country"), "CountryCode"));

        /// <summary>
        /// bpm and duration are doubles, so an integer bpm of 120 becomes 120.0. musicalKey is read
        /// by its own reader. pack is read with ReadProductElementPackData directly, skipping the
        /// product type-name dispatch.
        /// </summary>
        public ElementData? ReadElementData(JsonElement? obj) => IsNull(obj) ? null : new ElementData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            title: String(obj.GetPropertyOrNull("title")),
            bpm: Double(obj.GetPropertyOrNull("bpm")),
            musicalKey: ReadElementMusicalKeyData(obj.GetPropertyOrNull("musicalKey")),
            audioFileRefreshUrl: String(obj.GetPropertyOrNull("audioFileRefreshUrl")),
            opusFileUrl: String(obj.GetPropertyOrNull("opusFileUrl")),
            waveFormAsciiString: String(obj.GetPropertyOrNull("waveFormAsciiString")),
            duration: Double(obj.GetPropertyOrNull("duration")),
            pack: ReadProductElementPackData(obj.GetPropertyOrNull("pack")));

        /// <summary>
        /// elementsCount goes through GetInt32. A count of 3000000000 exceeds int.MaxValue and
        /// throws FormatException, and so does a fractional value such as 2.5.
        /// </summary>
        public ElementGenreData? ReadElementGenreData(JsonElement? obj) => IsNull(obj) ? null : new ElementGenreData(
            TypeName(obj),
            elementsCount: Int(obj.GetPropertyOrNull("elementsCount")),
            genre: String(obj.GetPropertyOrNull("genre")));

        /// <summary>
        /// Same shape as genre and tag counts: an Int count plus one string label.
        /// </summary>
        public ElementInstrumentData? ReadElementInstrumentData(JsonElement? obj) => IsNull(obj) ? null : new ElementInstrumentData(
            TypeName(obj),
            elementsCount: Int(obj.GetPropertyOrNull("elementsCount")),
            instrument: String(obj.GetPropertyOrNull("instrument")));

        /// <summary>
        /// mode and root are two separate enums, each parsed under its own type name. Either may be
        /// null on its own.
        /// </summary>
        public ElementMusicalKeyData? ReadElementMusicalKeyData(JsonElement? obj) => IsNull(obj) ? null : new ElementMusicalKeyData(
            TypeName(obj),
            mode: Enum<MusicalKeyMode>(obj.GetPropertyOrNull("mode"), "MusicalKeyMode"),
            root: Enum<MusicalKeyRoot>(obj.GetPropertyOrNull("root"), "MusicalKeyRoot"));

        /// <summary>
        /// Read exactly like ReadElementGenreData, but with a "tag" label.
        /// </summary>
        public ElementTagData? ReadElementTagData(JsonElement? obj) => IsNull(obj) ? null : new ElementTagData(
            TypeName(obj),
            elementsCount: Int(obj.GetPropertyOrNull("elementsCount")),
            tag: String(obj.GetPropertyOrNull("tag")));

        /// <summary>
        /// Four lists are read with List, so a null entry in any one of them aborts the whole
        /// search result with ArgumentNullException. totalCount is taken as sent and does not have
        /// to equal the number of items.
        /// </summary>
        public ElementsSearchResultData? ReadElementsSearchResultData(JsonElement? obj) => IsNull(obj) ? null : new ElementsSearchResultData(
            TypeName(obj),
            items: List(obj.GetPropertyOrNull("items"), ReadElementData),
            totalCount: Int(obj.GetPropertyOrNull("totalCount")),
            genres: List(obj.GetPropertyOrNull("genres"), ReadElementGenreData),
            instruments: List(obj.GetPropertyOrNull("instruments"), ReadElementInstrumentData),
            tags: List(obj.GetPropertyOrNull("tags"), ReadElementTagData));

        /// <summary>
        /// md5Checksum is stored as the string sent. It is not computed or checked here.
        /// </summary>
        public LibraryInstrumentAssetInfoData? ReadLibraryInstrumentAssetInfoData(JsonElement? obj) => IsNull(obj) ? null : new LibraryInstrumentAssetInfoData(
            TypeName(obj),
            fileRefreshUrl: String(obj.GetPropertyOrNull("fileRefreshUrl")),
            localPath: String(obj.GetPropertyOrNull("localPath")),
            md5Checksum: String(obj.GetPropertyOrNull("md5Checksum")));

        /// <summary>
        /// The definition file and the samples file use the same asset reader, and either may be
        /// null independently.
        /// </summary>
        public LibraryInstrumentData? ReadLibraryInstrumentData(JsonElement? obj) => IsNull(obj) ? null : new LibraryInstrumentData(
            TypeName(obj),
            definitionFileInfo: ReadLibraryInstrumentAssetInfoData(obj.GetPropertyOrNull("definitionFileInfo")),
            samplesFileInfo: ReadLibraryInstrumentAssetInfoData(obj.GetPropertyOrNull("samplesFileInfo")));

        /// <summary>
        /// trialDays goes through Double rather than Int, so 7 becomes 7.0 and 7.5 is accepted
        /// instead of rejected.
        /// </summary>
        public LicensePriceData? ReadLicensePriceData(JsonElement? obj) => IsNull(obj) ? null : new LicensePriceData(
            TypeName(obj),
            amount: Double(obj.GetPropertyOrNull("amount")),
            currency: Enum<CurrencyCode>(obj.GetPropertyOrNull("currency"), "CurrencyCode"),
            formattedPrice: String(obj.GetPropertyOrNull("formattedPrice")),
            trialDays: Double(obj.GetPropertyOrNull("trialDays")));

        /// <summary>
        /// All three prices use the same reader and may each be null. activePrice is taken as sent
        /// and is never computed here from basePrice or discountPrice.
        /// </summary>
        public LicensePricesData? ReadLicensePricesData(JsonElement? obj) => IsNull(obj) ? null : new LicensePricesData(
            TypeName(obj),
            basePrice: ReadLicensePriceData(obj.GetPropertyOrNull("basePrice")),
            discountPrice: ReadLicensePriceData(obj.GetPropertyOrNull("discountPrice")),
            activePrice: ReadLicensePriceData(obj.GetPropertyOrNull("activePrice")));

        /// <summary>
        /// Only the minimum OS version is read, through ReadOsVersionData. The same nesting is used
        /// by the Mac effect, Windows app and Windows effect props.
        /// </summary>
        public MacAppPropsData? ReadMacAppPropsData(JsonElement? obj) => IsNull(obj) ? null : new MacAppPropsData(
            TypeName(obj),
            minSupportedVersion: ReadOsVersionData(obj.GetPropertyOrNull("minSupportedVersion")));

        public MacEffectPropsData? ReadMacEffectPropsData(JsonElement? obj) => IsNull(obj) ? null : new MacEffectPropsData(
            TypeName(obj),
            minSupportedVersion: ReadOsVersionData(obj.GetPropertyOrNull("minSupportedVersion")));

        /// <summary>
        /// Holds only the status enum.
        /// </summary>
        public OrderData? ReadOrderData(JsonElement? obj) => IsNull(obj) ? null : new OrderData(
            TypeName(obj),
            status: Enum<OrderStatus>(obj.GetPropertyOrNull("status"), "OrderStatus"));

        /// <summary>
        /// Every amount here is a formatted string, whereas CheckoutPreviewData also carries a raw
        /// number.
        /// </summary>
        public OrderPreviewData? ReadOrderPreviewData(JsonElement? obj) => IsNull(obj) ? null : new OrderPreviewData(
            TypeName(obj),
            tax: ReadTaxInfoData(obj.GetPropertyOrNull("tax")),
            appliedBalance: String(obj.GetPropertyOrNull("appliedBalance")),
            payableAmount: String(obj.GetPropertyOrNull("payableAmount")),
            totalAmountExclusive: String(obj.GetPropertyOrNull("totalAmountExclusive")));

        /// <summary>
        /// Both fields are strings, and a null redirectUrl is passed through unchanged.
        /// </summary>
        public OrderResultData? ReadOrderResultData(JsonElement? obj) => IsNull(obj) ? null : new OrderResultData(
            TypeName(obj),
            orderId: String(obj.GetPropertyOrNull("orderId")),
            redirectUrl: String(obj.GetPropertyOrNull("redirectUrl")));

        /// <summary>
        /// versionName and versionNumber are read independently. For example,
        /// {"versionName":"x","versionNumber":null} gives a name with a null number.
        /// </summary>
        public OsVersionData? ReadOsVersionData(JsonElement? obj) => IsNull(obj) ? null : new OsVersionData(
            TypeName(obj),
            versionName: String(obj.GetPropertyOrNull("versionName")),
            versionNumber: ReadOsVersionNumberData(obj.GetPropertyOrNull("versionNumber")));

        /// <summary>
        /// Each part is an Int on its own. For example, {"major":14,"minor":2,"patch":null} gives
        /// 14, 2 and null, so callers comparing versions must decide how to treat a null part.
        /// </summary>
        public OsVersionNumberData? ReadOsVersionNumberData(JsonElement? obj) => IsNull(obj) ? null : new OsVersionNumberData(
            TypeName(obj),
            major: Int(obj.GetPropertyOrNull("major")),
            minor: Int(obj.GetPropertyOrNull("minor")),
            patch: Int(obj.GetPropertyOrNull("patch")));

        public PartnerData? ReadPartnerData(JsonElement? obj) => IsNull(obj) ? null : new PartnerData(
            TypeName(obj),
            logoUrl: String(obj.GetPropertyOrNull("logoUrl")),
            name: String(obj.GetPropertyOrNull("name")),
            description: String(obj.GetPropertyOrNull("description")));

        /// <summary>
        /// The partner object nested in every product reader. It is distinct from ReadPartnerData,
        /// which has a logo and a description but no id.
        /// </summary>
        public PartnerInfoData? ReadPartnerInfoData(JsonElement? obj) => IsNull(obj) ? null : new PartnerInfoData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            name: String(obj.GetPropertyOrNull("name")),
            supportEmail: String(obj.GetPropertyOrNull("supportEmail")));

        /// <summary>
        /// Same fields as ReadApplicationAssetInfoData, except that assetType is parsed under
        /// "PluginAssetType".
        /// </summary>
        public PluginAssetInfoData? ReadPluginAssetInfoData(JsonElement? obj) => IsNull(obj) ? null : new PluginAssetInfoData(
            TypeName(obj),
            assetType: Enum<PluginAssetType>(obj.GetPropertyOrNull("assetType"), "PluginAssetType"),
            packageFileRefreshUrl: String(obj.GetPropertyOrNull("packageFileRefreshUrl")),
            version: String(obj.GetPropertyOrNull("version")),
            packageFileSize: Double(obj.GetPropertyOrNull("packageFileSize")),
            os: Enum<OperatingSystem>(obj.GetPropertyOrNull("os"), "OperatingSystem"));

        /// <summary>
        /// Reads the fields that the product readers share: id, type, partner, licences, version
        /// type, images, rating and reviews. currentUserReview and each entry of latestReviews go
        /// through the same review reader.
        /// </summary>
        public ProductApiData? ReadProductApiData(JsonElement? obj) => IsNull(obj) ? null : new ProductApiData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            productType: Enum<ProductType>(obj.GetPropertyOrNull("productType"), "ProductType"),
            partner: ReadPartnerInfoData(obj.GetPropertyOrNull("partner")),
            subtitle: String(obj.GetPropertyOrNull("subtitle")),
            licenses: List(obj.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
            productVersionType: Enum<ProductVersionType>(obj.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            description: String(obj.GetPropertyOrNull("description")),
            ratingInfo: ReadProductRatingInfoData(obj.GetPropertyOrNull("ratingInfo")),
            currentUserReview: ReadProductReviewData(obj.GetPropertyOrNull("currentUserReview")),
            latestReviews: List(obj.GetPropertyOrNull("latestReviews"), ReadProductReviewData));

        /// <summary>
        /// appAssets and winProps are read before the shared product fields, following the argument
        /// order. features goes through Strings, so a null entry in that array throws
        /// ArgumentNullException. previews are dispatched by type name.
        /// </summary>
        public ProductApplicationData? ReadProductApplicationData(JsonElement? obj) => IsNull(obj) ? null : new ProductApplicationData(
            TypeName(obj),
            appAssets: List(obj.GetPropertyOrNull("appAssets"), ReadApplicationAssetInfoData),
            winProps: ReadWinAppPropsData(obj.GetPropertyOrNull("winProps")),
            id: String(obj.GetPropertyOrNull("id")),
            productType: Enum<ProductType>(obj.GetPropertyOrNull("productType"), "ProductType"),
            partner: ReadPartnerInfoData(obj.GetPropertyOrNull("partner")),
            subtitle: String(obj.GetPropertyOrNull("subtitle")),
            licenses: List(obj.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
            productVersionType: Enum<ProductVersionType>(obj.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            whatIsNew: String(obj.GetPropertyOrNull("whatIsNew")),
            description: String(obj.GetPropertyOrNull("description")),
            ratingInfo: ReadProductRatingInfoData(obj.GetPropertyOrNull("ratingInfo")),
            currentUserReview: ReadProductReviewData(obj.GetPropertyOrNull("currentUserReview")),
            latestReviews: List(obj.GetPropertyOrNull("latestReviews"), ReadProductReviewData),
            macProps: ReadMacAppPropsData(obj.GetPropertyOrNull("macProps")),
            eula: String(obj.GetPropertyOrNull("eula")),
            features: Strings(obj.GetPropertyOrNull("features")),
            releaseDate: String(obj.GetPropertyOrNull("releaseDate")),
            shortDescription: String(obj.GetPropertyOrNull("shortDescription")),
            userGuideUrl: String(obj.GetPropertyOrNull("userGuideUrl")),
            website: String(obj.GetPropertyOrNull("website")),
            previews: List(obj.GetPropertyOrNull("previews"), ReadIProductPreviewData));

        /// <summary>
        /// Four of the five card readers share coverImageUrl, iconImageUrl, title and product.
        /// product goes through ReadIProductData, so each card holds a complete product with its
        /// licences and reviews.
        /// </summary>
        public ProductCardCompactData? ReadProductCardCompactData(JsonElement? obj) => IsNull(obj) ? null : new ProductCardCompactData(
            TypeName(obj),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            product: ReadIProductData(obj.GetPropertyOrNull("product")));

        /// <summary>
        /// This card adds elementPackProps to the shared fields. The props reader returns null when
        /// that object is absent.
        /// </summary>
        public ProductCardElementPackData? ReadProductCardElementPackData(JsonElement? obj) => IsNull(obj) ? null : new ProductCardElementPackData(
            TypeName(obj),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            product: ReadIProductData(obj.GetPropertyOrNull("product")),
            elementPackProps: ReadProductCardElementPackPropsData(obj.GetPropertyOrNull("elementPackProps")));

        public ProductCardElementPackPropsData? ReadProductCardElementPackPropsData(JsonElement? obj) => IsNull(obj) ? null : new ProductCardElementPackPropsData(
            TypeName(obj),
            cardImageUrl: String(obj.GetPropertyOrNull("cardImageUrl")),
            cardVideoUrl: String(obj.GetPropertyOrNull("cardVideoUrl")));

        /// <summary>
        /// This card adds heroProps, with an image URL, a video URL and text.
        /// </summary>
        public ProductCardHeroData? ReadProductCardHeroData(JsonElement? obj) => IsNull(obj) ? null : new ProductCardHeroData(
            TypeName(obj),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            product: ReadIProductData(obj.GetPropertyOrNull("product")),
            heroProps: ReadProductCardHeroPropsData(obj.GetPropertyOrNull("heroProps")));

        public ProductCardHeroPropsData? ReadProductCardHeroPropsData(JsonElement? obj) => IsNull(obj) ? null : new ProductCardHeroPropsData(
            TypeName(obj),
            imageFileUrl: String(obj.GetPropertyOrNull("imageFileUrl")),
            text: String(obj.GetPropertyOrNull("text")),
            videoFileUrl: String(obj.GetPropertyOrNull("videoFileUrl")));

        /// <summary>
        /// Identical in shape to ReadProductCardCompactData and ReadProductCardRegularData. Only
        /// the record type differs.
        /// </summary>
        public ProductCardLargeData? ReadProductCardLargeData(JsonElement? obj) => IsNull(obj) ? null : new ProductCardLargeData(
            TypeName(obj),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            product: ReadIProductData(obj.GetPropertyOrNull("product")));

        public ProductCardRegularData? ReadProductCardRegularData(JsonElement? obj) => IsNull(obj) ? null : new ProductCardRegularData(
            TypeName(obj),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            product: ReadIProductData(obj.GetPropertyOrNull("product")));

        /// <summary>
        /// This is the widest product reader. singleElementPrice uses the country-price reader, and
        /// tags goes through Strings. Besides ReadIProductData, it is also called directly for
        /// ElementData.pack.
        /// </summary>
        public ProductElementPackData? ReadProductElementPackData(JsonElement? obj) => IsNull(obj) ? null : new ProductElementPackData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            partner: ReadPartnerInfoData(obj.GetPropertyOrNull("partner")),
            singleElementPrice: ReadCountryPriceData(obj.GetPropertyOrNull("singleElementPrice")),
            productType: Enum<ProductType>(obj.GetPropertyOrNull("productType"), "ProductType"),
            subtitle: String(obj.GetPropertyOrNull("subtitle")),
            licenses: List(obj.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
            previews: List(obj.GetPropertyOrNull("previews"), ReadIProductPreviewData),
            latestVersion: String(obj.GetPropertyOrNull("latestVersion")),
            productVersionType: Enum<ProductVersionType>(obj.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            cardImageUrl: String(obj.GetPropertyOrNull("cardImageUrl")),
            cardVideoUrl: String(obj.GetPropertyOrNull("cardVideoUrl")),
            whatIsNew: String(obj.GetPropertyOrNull("whatIsNew")),
            description: String(obj.GetPropertyOrNull("description")),
            ratingInfo: ReadProductRatingInfoData(obj.GetPropertyOrNull("ratingInfo")),
            currentUserReview: ReadProductReviewData(obj.GetPropertyOrNull("currentUserReview")),
            latestReviews: List(obj.GetPropertyOrNull("latestReviews"), ReadProductReviewData),
            coverVideoUrl: String(obj.GetPropertyOrNull("coverVideoUrl")),
            eula: String(obj.GetPropertyOrNull("eula")),
            releaseDate: String(obj.GetPropertyOrNull("releaseDate")),
            shortDescription: String(obj.GetPropertyOrNull("shortDescription")),
            tags: Strings(obj.GetPropertyOrNull("tags")),
            userGuideUrl: String(obj.GetPropertyOrNull("userGuideUrl")),
            website: String(obj.GetPropertyOrNull("website")));

        /// <summary>
        /// Adds latestVersion, instruments and downloadSize to the shared fields. downloadSize is a
        /// double, like the other size fields. Each instrument holds two asset infos.
        /// </summary>
        public ProductLibraryData? ReadProductLibraryData(JsonElement? obj) => IsNull(obj) ? null : new ProductLibraryData(
            TypeName(obj),
            latestVersion: String(obj.GetPropertyOrNull("latestVersion")),
            instruments: List(obj.GetPropertyOrNull("instruments"), ReadLibraryInstrumentData),
            id: String(obj.GetPropertyOrNull("id")),
            productType: Enum<ProductType>(obj.GetPropertyOrNull("productType"), "ProductType"),
            partner: ReadPartnerInfoData(obj.GetPropertyOrNull("partner")),
            subtitle: String(obj.GetPropertyOrNull("subtitle")),
            licenses: List(obj.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
            downloadSize: Double(obj.GetPropertyOrNull("downloadSize")),
            productVersionType: Enum<ProductVersionType>(obj.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            whatIsNew: String(obj.GetPropertyOrNull("whatIsNew")),
            description: String(obj.GetPropertyOrNull("description")),
            ratingInfo: ReadProductRatingInfoData(obj.GetPropertyOrNull("ratingInfo")),
            currentUserReview: ReadProductReviewData(obj.GetPropertyOrNull("currentUserReview")),
            latestReviews: List(obj.GetPropertyOrNull("latestReviews"), ReadProductReviewData),
            eula: String(obj.GetPropertyOrNull("eula")),
            features: Strings(obj.GetPropertyOrNull("features")),
            releaseDate: String(obj.GetPropertyOrNull("releaseDate")),
            shortDescription: String(obj.GetPropertyOrNull("shortDescription")),
            userGuideUrl: String(obj.GetPropertyOrNull("userGuideUrl")),
            website: String(obj.GetPropertyOrNull("website")),
            previews: List(obj.GetPropertyOrNull("previews"), ReadIProductPreviewData));

        /// <summary>
        /// Five enum fields trigger five resolver lookups on every dynamic section read.
        /// productCards are dispatched by card type name.
        /// </summary>
        public ProductPageSectionDynamicData? ReadProductPageSectionDynamicData(JsonElement? obj) => IsNull(obj) ? null : new ProductPageSectionDynamicData(
            TypeName(obj),
            title: String(obj.GetPropertyOrNull("title")),
            selfContainedTitle: String(obj.GetPropertyOrNull("selfContainedTitle")),
            dynamicCardStyle: Enum<ProductPageDynamicSectionCardStyle>(obj.GetPropertyOrNull("dynamicCardStyle"), "ProductPageDynamicSectionCardStyle"),
            productCards: List(obj.GetPropertyOrNull("productCards"), ReadIProductCardData),
            isShuffled: Boolean(obj.GetPropertyOrNull("isShuffled")),
            ordering: Enum<ProductSearchOrdering>(obj.GetPropertyOrNull("ordering"), "ProductSearchOrdering"),
            partnerId: String(obj.GetPropertyOrNull("partnerId")),
            priceFilter: Enum<ProductSearchPriceFilter>(obj.GetPropertyOrNull("priceFilter"), "ProductSearchPriceFilter"),
            onSaleFilter: Enum<ProductSearchOnSaleFilter>(obj.GetPropertyOrNull("onSaleFilter"), "ProductSearchOnSaleFilter"),
            productType: Enum<ProductType>(obj.GetPropertyOrNull("productType"), "ProductType"));

        /// <summary>
        /// Only cardStyle, productCards and isShuffled follow the two titles. The filter and
        /// ordering fields belong to dynamic sections alone.
        /// </summary>
        public ProductPageSectionRegularData? ReadProductPageSectionRegularData(JsonElement? obj) => IsNull(obj) ? null : new ProductPageSectionRegularData(
            TypeName(obj),
            title: String(obj.GetPropertyOrNull("title")),
            selfContainedTitle: String(obj.GetPropertyOrNull("selfContainedTitle")),
            cardStyle: Enum<ProductCardStyle>(obj.GetPropertyOrNull("cardStyle"), "ProductCardStyle"),
            productCards: List(obj.GetPropertyOrNull("productCards"), ReadIProductCardData),
            isShuffled: Boolean(obj.GetPropertyOrNull("isShuffled")));

        /// <summary>
        /// Reads five page lists with one reader. An absent list is null, and an empty array gives
        /// an empty list, so callers can tell a page that was not selected from a page with no
        /// sections.
        /// </summary>
        public ProductPagesConfigurationData? ReadProductPagesConfigurationData(JsonElement? obj) => IsNull(obj) ? null : new ProductPagesConfigurationData(
            TypeName(obj),
            homePageSections: List(obj.GetPropertyOrNull("homePageSections"), ReadIProductPageSectionData),
            appsPageSections: List(obj.GetPropertyOrNull("appsPageSections"), ReadIProductPageSectionData),
            pluginsPageSections: List(obj.GetPropertyOrNull("pluginsPageSections"), ReadIProductPageSectionData),
            librariesPageSections: List(obj.GetPropertyOrNull("librariesPageSections"), ReadIProductPageSectionData),
            elementsPageSections: List(obj.GetPropertyOrNull("elementsPageSections"), ReadIProductPageSectionData));

        /// <summary>
        /// Unlike ReadProductApplicationData, this uses the effect-props readers for winProps and
        /// macProps, and it reads pluginAssets instead of appAssets.
        /// </summary>
        public ProductPluginData? ReadProductPluginData(JsonElement? obj) => IsNull(obj) ? null : new ProductPluginData(
            TypeName(obj),
            pluginAssets: List(obj.GetPropertyOrNull("pluginAssets"), ReadPluginAssetInfoData),
            winProps: ReadWinEffectPropsData(obj.GetPropertyOrNull("winProps")),
            id: String(obj.GetPropertyOrNull("id")),
            productType: Enum<ProductType>(obj.GetPropertyOrNull("productType"), "ProductType"),
            partner: ReadPartnerInfoData(obj.GetPropertyOrNull("partner")),
            subtitle: String(obj.GetPropertyOrNull("subtitle")),
            licenses: List(obj.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
            productVersionType: Enum<ProductVersionType>(obj.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            whatIsNew: String(obj.GetPropertyOrNull("whatIsNew")),
            description: String(obj.GetPropertyOrNull("description")),
            ratingInfo: ReadProductRatingInfoData(obj.GetPropertyOrNull("ratingInfo")),
            currentUserReview: ReadProductReviewData(obj.GetPropertyOrNull("currentUserReview")),
            latestReviews: List(obj.GetPropertyOrNull("latestReviews"), ReadProductReviewData),
            macProps: ReadMacEffectPropsData(obj.GetPropertyOrNull("macProps")),
            eula: String(obj.GetPropertyOrNull("eula")),
            features: Strings(obj.GetPropertyOrNull("features")),
            releaseDate: String(obj.GetPropertyOrNull("releaseDate")),
            shortDescription: String(obj.GetPropertyOrNull("shortDescription")),
            userGuideUrl: String(obj.GetPropertyOrNull("userGuideUrl")),
            website: String(obj.GetPropertyOrNull("website")),
            previews: List(obj.GetPropertyOrNull("previews"), ReadIProductPreviewData));

        /// <summary>
        /// Only the audio preview has a waveform string. The image and video previews share
        /// assetFileUrl and title.
        /// </summary>
        public ProductPreviewAudioData? ReadProductPreviewAudioData(JsonElement? obj) => IsNull(obj) ? null : new ProductPreviewAudioData(
            TypeName(obj),
            assetFileUrl: String(obj.GetPropertyOrNull("assetFileUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            waveFormAsciiString: String(obj.GetPropertyOrNull("waveFormAsciiString")));

        public ProductPreviewImageData? ReadProductPreviewImageData(JsonElement? obj) => IsNull(obj) ? null : new ProductPreviewImageData(
            TypeName(obj),
            assetFileUrl: String(obj.GetPropertyOrNull("assetFileUrl")),
            title: String(obj.GetPropertyOrNull("title")));

        /// <summary>
        /// Adds thumbnailImageUrl to the fields shared with the image preview.
        /// </summary>
        public ProductPreviewVideoData? ReadProductPreviewVideoData(JsonElement? obj) => IsNull(obj) ? null : new ProductPreviewVideoData(
            TypeName(obj),
            assetFileUrl: String(obj.GetPropertyOrNull("assetFileUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            thumbnailImageUrl: String(obj.GetPropertyOrNull("thumbnailImageUrl")));

        /// <summary>
        /// Reads only the shared product fields, with no assets, props or previews.
        /// </summary>
        public ProductProjectData? ReadProductProjectData(JsonElement? obj) => IsNull(obj) ? null : new ProductProjectData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            productType: Enum<ProductType>(obj.GetPropertyOrNull("productType"), "ProductType"),
            partner: ReadPartnerInfoData(obj.GetPropertyOrNull("partner")),
            subtitle: String(obj.GetPropertyOrNull("subtitle")),
            licenses: List(obj.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
            productVersionType: Enum<ProductVersionType>(obj.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            description: String(obj.GetPropertyOrNull("description")),
            ratingInfo: ReadProductRatingInfoData(obj.GetPropertyOrNull("ratingInfo")),
            currentUserReview: ReadProductReviewData(obj.GetPropertyOrNull("currentUserReview")),
            latestReviews: List(obj.GetPropertyOrNull("latestReviews"), ReadProductReviewData));

        /// <summary>
        /// price holds three price variants, read by ReadLicensePricesData.
        /// </summary>
        public ProductPurchaseLicenseData? ReadProductPurchaseLicenseData(JsonElement? obj) => IsNull(obj) ? null : new ProductPurchaseLicenseData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            price: ReadLicensePricesData(obj.GetPropertyOrNull("price")),
            name: String(obj.GetPropertyOrNull("name")));

        /// <summary>
        /// likesRatio is a double taken as sent, for example 0.85. No range is enforced.
        /// </summary>
        public ProductRatingInfoData? ReadProductRatingInfoData(JsonElement? obj) => IsNull(obj) ? null : new ProductRatingInfoData(
            TypeName(obj),
            likesRatio: Double(obj.GetPropertyOrNull("likesRatio")));

        /// <summary>
        /// Used for the invalidProductRefs list in ReadProductsResponseData.
        /// </summary>
        public ProductRefData? ReadProductRefData(JsonElement? obj) => IsNull(obj) ? null : new ProductRefData(
            TypeName(obj),
            productId: String(obj.GetPropertyOrNull("productId")),
            productType: Enum<ProductType>(obj.GetPropertyOrNull("productType"), "ProductType"));

        /// <summary>
        /// rating is an enum parsed under "ProductRating". The dates stay as strings.
        /// partnerResponse is nested and is null when absent.
        /// </summary>
        public ProductReviewData? ReadProductReviewData(JsonElement? obj) => IsNull(obj) ? null : new ProductReviewData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            reviewTitle: String(obj.GetPropertyOrNull("reviewTitle")),
            reviewText: String(obj.GetPropertyOrNull("reviewText")),
            rating: Enum<ProductRating>(obj.GetPropertyOrNull("rating"), "ProductRating"),
            createdDate: String(obj.GetPropertyOrNull("createdDate")),
            editedDate: String(obj.GetPropertyOrNull("editedDate")),
            customerId: String(obj.GetPropertyOrNull("customerId")),
            customerName: String(obj.GetPropertyOrNull("customerName")),
            isCurrentCustomer: Boolean(obj.GetPropertyOrNull("isCurrentCustomer")),
            productVersion: String(obj.GetPropertyOrNull("productVersion")),
            partnerResponse: ReadProductReviewPartnerResponseData(obj.GetPropertyOrNull("partnerResponse")));

        public ProductReviewPartnerResponseData? ReadProductReviewPartnerResponseData(JsonElement? obj) => IsNull(obj) ? null : new ProductReviewPartnerResponseData(
            TypeName(obj),
            responseText: String(obj.GetPropertyOrNull("responseText")));

        /// <summary>
        /// totalCount is taken as sent and does not have to equal the number of items.
        /// </summary>
        public ProductReviewsSearchResultData? ReadProductReviewsSearchResultData(JsonElement? obj) => IsNull(obj) ? null : new ProductReviewsSearchResultData(
            TypeName(obj),
            items: List(obj.GetPropertyOrNull("items"), ReadProductReviewData),
            totalCount: Int(obj.GetPropertyOrNull("totalCount")));

        /// <summary>
        /// billingCycle is an enum. The two monthly prices are preformatted strings read alongside
        /// the nested price object and are not computed from it.
        /// </summary>
        public ProductSubscriptionLicenseData? ReadProductSubscriptionLicenseData(JsonElement? obj) => IsNull(obj) ? null : new ProductSubscriptionLicenseData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            billingCycle: Enum<BillingCycle>(obj.GetPropertyOrNull("billingCycle"), "BillingCycle"),
            price: ReadLicensePricesData(obj.GetPropertyOrNull("price")),
            name: String(obj.GetPropertyOrNull("name")),
            formattedMonthlyBasePrice: String(obj.GetPropertyOrNull("formattedMonthlyBasePrice")),
            formattedMonthlyActivePrice: String(obj.GetPropertyOrNull("formattedMonthlyActivePrice")));

        /// <summary>
        /// tutorialAssets comes first, followed by the shared product fields and then releaseDate,
        /// shortDescription and author.
        /// </summary>
        public ProductTutorialData? ReadProductTutorialData(JsonElement? obj) => IsNull(obj) ? null : new ProductTutorialData(
            TypeName(obj),
            tutorialAssets: List(obj.GetPropertyOrNull("tutorialAssets"), ReadTutorialAssetInfoData),
            id: String(obj.GetPropertyOrNull("id")),
            productType: Enum<ProductType>(obj.GetPropertyOrNull("productType"), "ProductType"),
            partner: ReadPartnerInfoData(obj.GetPropertyOrNull("partner")),
            subtitle: String(obj.GetPropertyOrNull("subtitle")),
            licenses: List(obj.GetPropertyOrNull("licenses"), ReadIProductLicenseData),
            productVersionType: Enum<ProductVersionType>(obj.GetPropertyOrNull("productVersionType"), "ProductVersionType"),
            iconImageUrl: String(obj.GetPropertyOrNull("iconImageUrl")),
            title: String(obj.GetPropertyOrNull("title")),
            coverImageUrl: String(obj.GetPropertyOrNull("coverImageUrl")),
            description: String(obj.GetPropertyOrNull("description")),
            ratingInfo: ReadProductRatingInfoData(obj.GetPropertyOrNull("ratingInfo")),
            currentUserReview: ReadProductReviewData(obj.GetPropertyOrNull("currentUserReview")),
            latestReviews: List(obj.GetPropertyOrNull("latestReviews"), ReadProductReviewData),
            releaseDate: String(obj.GetPropertyOrNull("releaseDate")),
            shortDescription: String(obj.GetPropertyOrNull("shortDescription")),
            author: String(obj.GetPropertyOrNull("author")));

        /// <summary>
        /// Holds the same three fields as ReadProductPurchaseLicenseData, in a different argument
        /// order.
        /// </summary>
        public ProductUsageBasedLicenseData? ReadProductUsageBasedLicenseData(JsonElement? obj) => IsNull(obj) ? null : new ProductUsageBasedLicenseData(
            TypeName(obj),
            id: String(obj.GetPropertyOrNull("id")),
            name: String(obj.GetPropertyOrNull("name")),
            price: ReadLicensePricesData(obj.GetPropertyOrNull("price")));

        /// <summary>
        /// An item with an unknown product type throws for the whole response. It is not moved into
        /// invalidProductRefs, which is read only from its own array.
        /// </summary>
        public ProductsResponseData? ReadProductsResponseData(JsonElement? obj) => IsNull(obj) ? null : new ProductsResponseData(
            TypeName(obj),
            items: List(obj.GetPropertyOrNull("items"), ReadIProductData),
            invalidProductRefs: List(obj.GetPropertyOrNull("invalidProductRefs"), ReadProductRefData));

        public ProductsSearchResultData? ReadProductsSearchResultData(JsonElement? obj) => IsNull(obj) ? null : new ProductsSearchResultData(
            TypeName(obj),
            items: List(obj.GetPropertyOrNull("items"), ReadIProductData),
            totalCount: Int(obj.GetPropertyOrNull("totalCount")));

        /// <summary>
        /// refundType and status are parsed by separate lookups, so either one can be null without
        /// the other.
        /// </summary>
        public RefundResultData? ReadRefundResultData(JsonElement? obj) => IsNull(obj) ? null : new RefundResultData(
            TypeName(obj),
            refundType: Enum<RefundType>(obj.GetPropertyOrNull("refundType"), "RefundType"),
            status: Enum<RefundResultStatus>(obj.GetPropertyOrNull("status"), "RefundResultStatus"));

        /// <summary>
        /// amount is a string here, not a number.
        /// </summary>
        public TaxBreakdownData? ReadTaxBreakdownData(JsonElement? obj) => IsNull(obj) ? null : new TaxBreakdownData(
            TypeName(obj),
            amount: String(obj.GetPropertyOrNull("amount")),
            taxType: Enum<TaxType>(obj.GetPropertyOrNull("taxType"), "TaxType"));

        /// <summary>
        /// Shared by the checkout and order preview readers. A null entry in taxBreakdown throws
        /// ArgumentNullException.
        /// </summary>
        public TaxInfoData? ReadTaxInfoData(JsonElement? obj) => IsNull(obj) ? null : new TaxInfoData(
            TypeName(obj),
            taxBehaviour: Enum<TaxBehaviour>(obj.GetPropertyOrNull("taxBehaviour"), "TaxBehaviour"),
            taxBreakdown: List(obj.GetPropertyOrNull("taxBreakdown"), ReadTaxBreakdownData));

        /// <summary>
        /// fileSize and duration are both doubles, so integer JSON values are widened.
        /// </summary>
        public TutorialAssetInfoData? ReadTutorialAssetInfoData(JsonElement? obj) => IsNull(obj) ? null : new TutorialAssetInfoData(
            TypeName(obj),
            fileSize: Double(obj.GetPropertyOrNull("fileSize")),
            fileRefreshUrl: String(obj.GetPropertyOrNull("fileRefreshUrl")),
            duration: Double(obj.GetPropertyOrNull("duration")));

        /// <summary>
        /// price is read with the country-price reader, giving amount, currency and formattedPrice.
        /// </summary>
        public WalletPriceData? ReadWalletPriceData(JsonElement? obj) => IsNull(obj) ? null : new WalletPriceData(
            TypeName(obj),
            tierId: String(obj.GetPropertyOrNull("tierId")),
            price: ReadCountryPriceData(obj.GetPropertyOrNull("price")));

        public WalletPricesSearchResultData? ReadWalletPricesSearchResultData(JsonElement? obj) => IsNull(obj) ? null : new WalletPricesSearchResultData(
            TypeName(obj),
            items: List(obj.GetPropertyOrNull("items"), ReadWalletPriceData));

        /// <summary>
        /// Same fields as ReadWinEffectPropsData. Only the record type differs.
        /// </summary>
        public WinAppPropsData? ReadWinAppPropsData(JsonElement? obj) => IsNull(obj) ? null : new WinAppPropsData(
            TypeName(obj),
            minSupportedVersion: ReadOsVersionData(obj.GetPropertyOrNull("minSupportedVersion")),
            applicationId: String(obj.GetPropertyOrNull("applicationId")),
            displayInstallerUi: Boolean(obj.GetPropertyOrNull("displayInstallerUi")));

        public WinEffectPropsData? ReadWinEffectPropsData(JsonElement? obj) => IsNull(obj) ? null : new WinEffectPropsData(
            TypeName(obj),
            minSupportedVersion: ReadOsVersionData(obj.GetPropertyOrNull("minSupportedVersion")),
            applicationId: String(obj.GetPropertyOrNull("applicationId")),
            displayInstallerUi: Boolean(obj.GetPropertyOrNull("displayInstallerUi")));

        /// <summary>
        /// Only an absent element (null from GetPropertyOrNull) or a JSON null counts as null. An
        /// empty string, 0 or false are real values and are passed on to be read.
        /// </summary>
        private static bool IsNull(JsonElement? obj) => obj is null || obj.Value.ValueKind == JsonValueKind.Null;

        /// <summary>
        /// Callers check IsNull first, which is what makes the ! on obj hold. GetProperty throws
        /// KeyNotFoundException when __typename is missing and InvalidOperationException when the
        /// element is not an object. A JSON null __typename yields null despite the !, and a switch
        /// then sends it to the default arm's NotSupportedException.
        /// </summary>
        private static string TypeName(JsonElement? obj) => obj!.Value.GetProperty("__typename").GetString()!;

        /// <summary>
        /// GetString does not convert. A number such as 42 where a string is expected throws
        /// InvalidOperationException.
        /// </summary>
        public static string? String(JsonElement? obj) => IsNull(obj) ? null : obj!.Value.GetString();

        /// <summary>
        /// GetDouble accepts any JSON number, including integers, but a quoted "9.99" throws
        /// InvalidOperationException.
        /// </summary>
        public static double? Double(JsonElement? obj) => IsNull(obj) ? null : obj!.Value.GetDouble();

        /// <summary>
        /// GetInt32 throws FormatException for 2.5 or 3000000000, and InvalidOperationException for
        /// a string such as "5".
        /// </summary>
        public static int? Int(JsonElement? obj) => IsNull(obj) ? null : obj!.Value.GetInt32();

        /// <summary>
        /// Only JSON true and false are accepted. A quoted "true" or the number 1 throws
        /// InvalidOperationException.
        /// </summary>
        public static bool? Boolean(JsonElement? obj) => IsNull(obj) ? null : obj!.Value.GetBoolean();

        /// <summary>
        /// Uses List with String as the element reader. ["a", null] throws ArgumentNullException at
        /// the second entry, and [] gives an empty list, not null.
        /// </summary>
        private static IReadOnlyList<string>? Strings(JsonElement? obj) => List(obj, String);

        /// <summary>
        /// Queries the resolver on every call, using the GraphQL type name passed in, which must
        /// match the name the parser was registered under. GetString throws
        /// InvalidOperationException for a non-string enum value, such as a number.
        /// </summary>
        private TEnum? Enum<TEnum>(JsonElement? obj, string typeName)
            where TEnum : struct
            => IsNull(obj) ? null : _serializerResolver.GetLeafValueParser<string, TEnum>(typeName).Parse(obj!.Value.GetString()!);

        /// <summary>
        /// A null or absent value returns null, and an empty array returns an empty list, so "not
        /// sent" and "empty" stay distinct. A value that is not an array makes EnumerateArray throw
        /// InvalidOperationException.
        /// </summary>
        public static IReadOnlyList<T>? List<T>(JsonElement? obj, Func<JsonElement?, T?> read)
        {
            if (IsNull(obj))
            {
                return null;
            }

            var list = new List<T>();
            // Each element converts implicitly to JsonElement? for the reader, so the element
            // readers' own IsNull check applies to array entries too.
            foreach (JsonElement element in obj!.Value.EnumerateArray())
            {
                // An entry that reads as null aborts the whole list. For example, [{…}, null]
                // reads the first entry and then throws at the second, and the error does not say
                // which entry failed.
                list.Add(read(element) ?? throw new ArgumentNullException());
            }

            return list;
        }
    }
}
