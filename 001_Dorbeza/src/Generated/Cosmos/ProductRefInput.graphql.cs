/*
 * Identifies a product by id and product type as GraphQL input. AskSupportMutation sends it as the
 * optionalProduct variable. Both properties are required, so neither can be left out when the
 * object is built.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Dorbeza.Models.GraphQL;
using System.Text.Json.Serialization.Metadata;

namespace Dorbeza.Generated.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "ZalraVex.CosmosGenerator",
        "1.0.0"
    )]
    public partial class ProductRefInput
    {
        [JsonPropertyName("productId")]
        public required string ProductId { get; set; }

        [JsonPropertyName("productType")]
        public required global::Dorbeza.Generated.Cosmos.ProductType ProductType { get; set; }
    }
}
