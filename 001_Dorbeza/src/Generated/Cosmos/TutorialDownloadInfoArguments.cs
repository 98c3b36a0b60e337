using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed record TutorialDownloadInfoArguments(
    [property: JsonPropertyName("id")]
    string Id,
    [property: JsonPropertyName("productVariant")]
    ProductVariant? ProductVariant);
