using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public interface IPluginDownloadInfo_Product_Assets
    {
        PluginAssetType AssetType { get; }

        string PackageFileRefreshUrl { get; }
    }
}
