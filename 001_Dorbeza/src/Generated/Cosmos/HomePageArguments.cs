using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed record HomePageArguments(
    [property: JsonPropertyName("locale")] string? Locale,
    [property: JsonPropertyName("country")] CountryCode? Country,
    [property: JsonPropertyName("os")] OperatingSystem Os);
