/*
 * Models the product on a product card as a polymorphic hierarchy read from GraphQL JSON. The base
 * class carries id, product type, partner, subtitle and licenses. The __typename value in the JSON
 * picks one of five subclasses, each adding fields for applications, libraries, plugins, element
 * packs or tutorials. An unknown __typename does not fail: it is ignored and the object is read as
 * the base type. Code that switches on the subclass therefore needs a branch for a plain
 * ProductCardBaseFields_Product.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Models.GraphQL;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Generated.Cosmos;

namespace Dorbeza.Generated.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    [JsonPolymorphic(
        TypeDiscriminatorPropertyName = "__typename",
        IgnoreUnrecognizedTypeDiscriminators = true,
        UnknownDerivedTypeHandling = JsonUnknownDerivedTypeHandling.FallBackToBaseType
    )]
    [JsonDerivedType(typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductApplication), "ProductApplication")]
    [JsonDerivedType(typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductLibrary), "ProductLibrary")]
    [JsonDerivedType(typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductPlugin), "ProductPlugin")]
    [JsonDerivedType(typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductElementPack), "ProductElementPack")]
    [JsonDerivedType(typeof(global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductTutorial), "ProductTutorial")]
    public partial class ProductCardBaseFields_Product
    {
        /// <summary>
        /// Id, ProductType and Partner are required members, so an initializer must set them, and
        /// deserializing JSON that lacks any of them throws.
        /// </summary>
        [JsonPropertyName("id")]
        public required string Id { get; set; }

        /// <summary>
        /// Read as an ordinary field; the subclass is chosen from __typename, not from this value.
        /// </summary>
        [JsonPropertyName("productType")]
        public required global::Dorbeza.Generated.Cosmos.ProductType ProductType { get; set; }

        [JsonPropertyName("partner")]
        public required global::Dorbeza.Generated.Cosmos.PartnerInfo Partner { get; set; }

        [JsonPropertyName("subtitle")]
        public string? Subtitle { get; set; }

        /// <summary>
        /// Null when the JSON omits licenses or sends null, which differs from an empty array. Each
        /// element is resolved by its own __typename into a purchase or subscription license.
        /// </summary>
        [JsonPropertyName("licenses")]
        public global::Dorbeza.Generated.Cosmos.ProductLicense[]? Licenses { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductCardBaseFields_Product_ProductApplication : global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product
    {
        /// <summary>
        /// Chosen when __typename is ProductApplication. AppAssets is required and WinProps is
        /// optional.
        /// </summary>
        [JsonPropertyName("appAssets")]
        public required global::Dorbeza.Generated.Cosmos.ApplicationAssetInfo[] AppAssets { get; set; }

        /// <summary>
        /// Applications use WinAppProps here, while the plugin subclass uses WinEffectProps under
        /// the same JSON name winProps.
        /// </summary>
        [JsonPropertyName("winProps")]
        public global::Dorbeza.Generated.Cosmos.WinAppProps? WinProps { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductCardBaseFields_Product_ProductLibrary : global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product
    {
        /// <summary>
        /// The version is kept as a required string and is not parsed. DownloadSize is a nullable
        /// double with no unit fixed here.
        /// </summary>
        [JsonPropertyName("latestVersion")]
        public required string LatestVersion { get; set; }

        [JsonPropertyName("downloadSize")]
        public double? DownloadSize { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductCardBaseFields_Product_ProductPlugin : global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product
    {
        /// <summary>
        /// Chosen when __typename is ProductPlugin; the asset array is required but may be empty.
        /// </summary>
        [JsonPropertyName("pluginAssets")]
        public required global::Dorbeza.Generated.Cosmos.PluginAssetInfo[] PluginAssets { get; set; }

        [JsonPropertyName("winProps")]
        public global::Dorbeza.Generated.Cosmos.WinEffectProps? WinProps { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductCardBaseFields_Product_ProductElementPack_ProductPreview
    {
        /// <summary>
        /// Each element-pack preview holds a single required asset URL.
        /// </summary>
        [JsonPropertyName("assetFileUrl")]
        public required string AssetFileUrl { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductCardBaseFields_Product_ProductElementPack : global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product
    {
        /// <summary>
        /// Required, so the JSON must include previews, though the array can hold zero items.
        /// </summary>
        [JsonPropertyName("previews")]
        public required global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductElementPack_ProductPreview[] Previews { get; set; }

        [JsonPropertyName("latestVersion")]
        public required string LatestVersion { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductCardBaseFields_Product_ProductTutorial : global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product
    {
        /// <summary>
        /// Beyond the base fields, tutorial products carry only this required asset list.
        /// </summary>
        [JsonPropertyName("tutorialAssets")]
        public required global::Dorbeza.Generated.Cosmos.TutorialAssetInfo[] TutorialAssets { get; set; }
    }
}
