/*
 * Holds the props of a hero product card: required text plus optional image and video file URLs.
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
    public partial class ProductCardHeroFields_ProductCardHeroProps
    {
        /// <summary>
        /// Either URL may be null or absent, and nothing here requires at least one of the two to
        /// be present.
        /// </summary>
        [JsonPropertyName("imageFileUrl")]
        public string? ImageFileUrl { get; set; }

        [JsonPropertyName("text")]
        public required string Text { get; set; }

        [JsonPropertyName("videoFileUrl")]
        public string? VideoFileUrl { get; set; }
    }
}
