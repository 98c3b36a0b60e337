/*
 * Models one section of a product page as a polymorphic type chosen by __typename: either a
 * regular section or a dynamic one. The base class has no members, so an unknown or missing
 * __typename yields an empty ProductPageSectionFields. Callers reach the data through the
 * subclasses or through their IProductPageSectionRegularFields and
 * IProductPageSectionDynamicFields interfaces. Both kinds share a title, an optional
 * self-contained title, product cards and a shuffle flag. The dynamic kind adds ordering, an
 * optional partner id, price and on-sale filters and an optional product type, and it has its own
 * card style enum.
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
    [JsonDerivedType(typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionRegular), "ProductPageSectionRegular")]
    [JsonDerivedType(typeof(global::Dorbeza.Generated.Cosmos.ProductPageSectionFields_ProductPageSectionDynamic), "ProductPageSectionDynamic")]
    public partial class ProductPageSectionFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductPageSectionFields_ProductPageSectionRegular : global::Dorbeza.Generated.Cosmos.ProductPageSectionFields, global::Dorbeza.Generated.Cosmos.IProductPageSectionRegularFields
    {
        [JsonPropertyName("title")]
        public required string Title { get; set; }

        [JsonPropertyName("selfContainedTitle")]
        public string? SelfContainedTitle { get; set; }

        /// <summary>
        /// Regular sections use ProductCardStyle, while dynamic sections use
        /// ProductPageDynamicSectionCardStyle under the JSON name dynamicCardStyle.
        /// </summary>
        [JsonPropertyName("cardStyle")]
        public required global::Dorbeza.Generated.Cosmos.ProductCardStyle CardStyle { get; set; }

        /// <summary>
        /// Each card is resolved by its own __typename into a hero card, an element-pack card or
        /// the base card.
        /// </summary>
        [JsonPropertyName("productCards")]
        public required global::Dorbeza.Generated.Cosmos.ProductCardFields[] ProductCards { get; set; }

        /// <summary>
        /// A nullable bool, so an absent flag stays null rather than false; callers need to decide
        /// how to treat null.
        /// </summary>
        [JsonPropertyName("isShuffled")]
        public bool? IsShuffled { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductPageSectionFields_ProductPageSectionDynamic : global::Dorbeza.Generated.Cosmos.ProductPageSectionFields, global::Dorbeza.Generated.Cosmos.IProductPageSectionDynamicFields
    {
        [JsonPropertyName("title")]
        public required string Title { get; set; }

        [JsonPropertyName("selfContainedTitle")]
        public string? SelfContainedTitle { get; set; }

        /// <summary>
        /// A different enum and a different JSON name from the regular section's cardStyle, so the
        /// two cannot be read through one property.
        /// </summary>
        [JsonPropertyName("dynamicCardStyle")]
        public required global::Dorbeza.Generated.Cosmos.ProductPageDynamicSectionCardStyle DynamicCardStyle { get; set; }

        [JsonPropertyName("productCards")]
        public required global::Dorbeza.Generated.Cosmos.ProductCardFields[] ProductCards { get; set; }

        [JsonPropertyName("isShuffled")]
        public bool? IsShuffled { get; set; }

        /// <summary>
        /// Ordering and PriceFilter are required. The partner id, the on-sale filter and the
        /// product type may be null or left out of the JSON.
        /// </summary>
        [JsonPropertyName("ordering")]
        public required global::Dorbeza.Generated.Cosmos.ProductSearchOrdering Ordering { get; set; }

        [JsonPropertyName("partnerId")]
        public string? PartnerId { get; set; }

        [JsonPropertyName("priceFilter")]
        public required global::Dorbeza.Generated.Cosmos.ProductSearchPriceFilter PriceFilter { get; set; }

        [JsonPropertyName("onSaleFilter")]
        public global::Dorbeza.Generated.Cosmos.ProductSearchOnSaleFilter? OnSaleFilter { get; set; }

        /// <summary>
        /// Nullable here, unlike the required ProductType on ProductRefInput and on the card's
        /// product.
        /// </summary>
        [JsonPropertyName("productType")]
        public global::Dorbeza.Generated.Cosmos.ProductType? ProductType { get; set; }
    }
}
