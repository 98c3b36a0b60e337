using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public interface IApplicationDownloadInfo_Product_ProductApplication : IApplicationDownloadInfo_Product
    {
        System.Collections.Generic.IReadOnlyList<IApplicationDownloadInfo_Product_Assets> Assets { get; }

        IApplicationDownloadInfo_Product_WinProps WinProps { get; }
    }
}
