/*
 * Models a product card as a polymorphic type keyed by __typename. Every card has cover and icon
 * image URLs, a title and a product. Hero cards and element-pack cards each add their own props
 * object. An unrecognized __typename is ignored and falls back to the base ProductCardFields, so a
 * card of an unknown kind still yields these common fields.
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
    [JsonDerivedType(typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero), "ProductCardHero")]
    [JsonDerivedType(typeof(global::Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardElementPack), "ProductCardElementPack")]
    public partial class ProductCardFields
    {
        [JsonPropertyName("coverImageUrl")]
        public required string CoverImageUrl { get; set; }

        [JsonPropertyName("iconImageUrl")]
        public required string IconImageUrl { get; set; }

        [JsonPropertyName("title")]
        public required string Title { get; set; }

        /// <summary>
        /// Product is itself polymorphic, so one card's JSON resolves two __typename values: the
        /// card's and the product's.
        /// </summary>
        [JsonPropertyName("product")]
        public required global::Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product Product { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductCardFields_ProductCardHero : global::Dorbeza.Generated.Cosmos.ProductCardFields
    {
        /// <summary>
        /// Hero cards nest props whose text is required, while the image and video URLs are
        /// optional.
        /// </summary>
        [JsonPropertyName("heroProps")]
        public required global::Dorbeza.Generated.Cosmos.ProductCardHeroFields_ProductCardHeroProps HeroProps { get; set; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductCardFields_ProductCardElementPack : global::Dorbeza.Generated.Cosmos.ProductCardFields
    {
        /// <summary>
        /// Element-pack cards instead require both the image URL and the video URL.
        /// </summary>
        [JsonPropertyName("elementPackProps")]
        public required global::Dorbeza.Generated.Cosmos.ProductCardElementPackFields_ProductCardElementPackProps ElementPackProps { get; set; }
    }
}
