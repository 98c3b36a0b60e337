using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public interface ILibraryDownloadInfo_Product_ProductLibrary : ILibraryDownloadInfo_Product
    {
        System.Collections.Generic.IReadOnlyList<ILibraryDownloadInfo_Product_Instruments> Instruments { get; }
    }
}
