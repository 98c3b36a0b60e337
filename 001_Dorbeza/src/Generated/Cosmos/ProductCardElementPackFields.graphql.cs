/*
 * Holds the two media URLs of an element-pack product card: a card image and a card video. Both
 * are required and mapped from camelCase JSON names. ProductCardFields_ProductCardElementPack
 * exposes it as ElementPackProps.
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
    public partial class ProductCardElementPackFields_ProductCardElementPackProps
    {
        [JsonPropertyName("cardImageUrl")]
        public required string CardImageUrl { get; set; }

        [JsonPropertyName("cardVideoUrl")]
        public required string CardVideoUrl { get; set; }
    }
}
