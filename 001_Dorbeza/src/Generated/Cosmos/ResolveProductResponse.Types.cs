using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class ResolveProductResponse_Product
{
    [JsonPropertyName("id")]
    public required string Id { get; set; }
    [JsonPropertyName("productType")]
    public required ProductType ProductType { get; set; }
}
[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class ResolveProductResponse
{
    [JsonPropertyName("product")]
    public required ResolveProductResponse_Product Product { get; set; }
}
