/*
 * Holds limit and offset for a paged query. Both are required, so an object initializer must set
 * each one. They serialize under the JSON names limit and offset.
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
    public partial class PagingInput
    {
        [JsonPropertyName("limit")]
        public required int Limit { get; set; }

        [JsonPropertyName("offset")]
        public required int Offset { get; set; }
    }
}
