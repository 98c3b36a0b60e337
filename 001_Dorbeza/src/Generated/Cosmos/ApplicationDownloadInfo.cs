using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Dorbeza.Generated.Cosmos
{
    [GeneratedCodeAttribute("ZalraVex.CosmosGenerator", "1.0.0")]
    public class ApplicationDownloadInfoResponse_Product
    {
        [JsonPropertyName("appAssets")]
        public required global::Dorbeza.Generated.Cosmos.ApplicationDownloadInfoFragment_ApplicationAssetInfo[] AppAssets { get; set; }
        
        [JsonPropertyName("winProps")]
        public global::Dorbeza.Generated.Cosmos.ApplicationDownloadInfoFragment_WinAppProps? WinProps { get; set; }
        
    }
    
    [GeneratedCodeAttribute("ZalraVex.CosmosGenerator", "1.0.0")]
    public class ApplicationDownloadInfoResponse
    {
        [JsonPropertyName("product")]
        public required global::Dorbeza.Generated.Cosmos.ApplicationDownloadInfoResponse_Product Product { get; set; }
        
    }
}
