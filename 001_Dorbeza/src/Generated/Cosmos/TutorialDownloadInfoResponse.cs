using System.CodeDom.Compiler;
using System.Text.Json.Serialization;

namespace Dorbeza.Generated.Cosmos;

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class TutorialDownloadInfoResponse_Product
{
    [JsonPropertyName("tutorialAssets")]
    public required TutorialDownloadInfoFragment_TutorialAssetInfo[] TutorialAssets { get; set; }
}

[GeneratedCode("ZalraVex.CosmosGenerator", "1.0.0")]
public class TutorialDownloadInfoResponse
{
    [JsonPropertyName("product")]
    public required TutorialDownloadInfoResponse_Product Product { get; set; }
}
