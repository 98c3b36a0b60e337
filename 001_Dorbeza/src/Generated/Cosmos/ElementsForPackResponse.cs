using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Dorbeza.Models.GraphQL;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class ElementsForPackResponse_ElementsSearchResult_Element
{
    [JsonPropertyName("id")]
    public required string Id { get; set; }

    [JsonPropertyName("title")]
    public required string Title { get; set; }

    [JsonPropertyName("audioFileRefreshUrl")]
    public required string AudioFileRefreshUrl { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class ElementsForPackResponse_ElementsSearchResult
{
    [JsonPropertyName("items")]
    public required ElementsForPackResponse_ElementsSearchResult_Element[] Items { get; set; }

    [JsonPropertyName("totalCount")]
    public required int TotalCount { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class ElementsForPackResponse
{
    [JsonPropertyName("elements_search")]
    public ElementsForPackResponse_ElementsSearchResult? ElementsSearch { get; set; }
}
