using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class HomePageResponse
{
    [JsonPropertyName("product_pages_configuration")]
    public required HomePageResponse_ProductPagesConfiguration ProductPagesConfiguration { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class HomePageResponse_ProductPagesConfiguration
{
    [JsonPropertyName("homePageSections")]
    public required ProductPageSectionFields[] HomePageSections { get; set; }
}
