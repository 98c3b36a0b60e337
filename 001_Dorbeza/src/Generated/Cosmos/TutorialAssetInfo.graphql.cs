/*
 * Holds a tutorial asset's file size as a nullable double, which is the only tutorial asset field
 * a product card reads. Its unit is not fixed here.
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
    public partial class TutorialAssetInfo
    {
        [JsonPropertyName("fileSize")]
        public double? FileSize { get; set; }
    }
}
