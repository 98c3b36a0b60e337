using System.CodeDom.Compiler;
using System.Collections.Frozen;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Models.GraphQL;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed class HomePageQuery : IGraphQLOperation<HomePageResponse, HomePageArguments>
{
    public static HomePageQuery Instance { get; } = new();

    public OperationType OperationType { get; }

    public string Body { get; } = "query HomePage($locale: String, $country: CountryCode, $os: OperatingSystem!) { product_pages_configuration { homePageSections { ...ProductPageSectionFields } }}fragment ProductPageSectionFields on ProductPageSection { __typename ...ProductPageSectionRegularFields ...ProductPageSectionDynamicFields}fragment ProductPageSectionRegularFields on ProductPageSectionRegular { title(locale: {locale: $locale}) selfContainedTitle(locale: {locale: $locale}) cardStyle productCards { ...ProductCardFields } isShuffled}fragment ProductPageSectionDynamicFields on ProductPageSectionDynamic { title(locale: {locale: $locale}) selfContainedTitle(locale: {locale: $locale}) dynamicCardStyle productCards(limit: 8) { ...ProductCardFields } isShuffled ordering partnerId priceFilter onSaleFilter productType}fragment ProductCardFields on ProductCard { __typename ...ProductCardBaseFields ...ProductCardHeroFields ...ProductCardElementPackFields}fragment ProductCardBaseFields on ProductCardBase { coverImageUrl iconImageUrl title(locale: {locale: $locale}) product(locale: {locale: $locale}, os: $os) { __typename ... on ProductBase { id productType partner { name } subtitle(locale: {locale: $locale}) licenses(country: $country) { ...ProductLicense } } ... on ProductApplication { appAssets: assets(os: $os) { assetType packageFileSize version } winProps { applicationId displayInstallerUi } } ... on ProductLibrary { latestVersion downloadSize } ... on ProductPlugin { pluginAssets: assets(os: $os) { assetType packageFileSize version } winProps { applicationId displayInstallerUi } } ... on ProductElementPack { previews { ... on ProductPreviewBase { assetFileUrl } } latestVersion } ... on ProductTutorial { tutorialAssets: assets { fileSize } } }}fragment ProductCardHeroFields on ProductCardHero { heroProps { imageFileUrl text(locale: {locale: $locale}) videoFileUrl }}fragment ProductCardElementPackFields on ProductCardElementPack { elementPackProps { cardImageUrl cardVideoUrl }}fragment ProductLicense on ProductLicense { __typename ...ProductPurchaseLicenseFields ...ProductSubscriptionLicenseFields}fragment ProductPurchaseLicenseFields on ProductPurchaseLicense { id price { ...LicensePrices }}fragment ProductSubscriptionLicenseFields on ProductSubscriptionLicense { id billingCycle price { ...LicensePrices }}fragment LicensePrices on LicensePrices { basePrice { amount currency formattedPrice(locale: $locale) trialDays } discountPrice { amount formattedPrice(locale: $locale) trialDays }}";

    public string Hash { get; } = "88af0bf225cee5f53a69071eaa643e9d2c24fa26e3907aeee6c2babf4c63c8b1";

    public string OperationName { get; } = "HomePage";

    public JsonTypeInfo<GraphQLResponse<HomePageResponse>> ResponseTypeInfo => HomePageResponseContext.Default.GraphQLResponseHomePageResponse;

    public JsonTypeInfo<HomePageArguments> TypeInfo => HomePageArgumentsContext.Default.HomePageArguments;

    public JsonTypeInfo<GraphQLRequest<HomePageArguments>> RequestTypeInfo => HomePageArgumentsContext.Default.GraphQLRequestHomePageArguments;

    private HomePageQuery() {}
}
