using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public sealed record LibraryDownloadInfoArguments
{
    public LibraryDownloadInfoArguments(string Id, ProductVariant? ProductVariant)
    {
        this.Id = Id;
        this.ProductVariant = ProductVariant;
    }

    [JsonPropertyName("id")]
    public string Id { get; init; }

    [JsonPropertyName("productVariant")]
    public ProductVariant? ProductVariant { get; init; }
}
