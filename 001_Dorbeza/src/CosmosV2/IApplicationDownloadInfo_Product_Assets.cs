using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public interface IApplicationDownloadInfo_Product_Assets
    {
        string PackageFileRefreshUrl { get; }
    }
}
