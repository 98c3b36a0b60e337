using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public interface IPluginDownloadInfo_Product_ProductPlugin : IPluginDownloadInfo_Product
    {
        System.Collections.Generic.IReadOnlyList<IPluginDownloadInfo_Product_Assets> Assets { get; }

        IPluginDownloadInfo_Product_WinProps WinProps { get; }
    }
}
