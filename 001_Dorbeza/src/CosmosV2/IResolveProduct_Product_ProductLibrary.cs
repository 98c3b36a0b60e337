using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public interface IResolveProduct_Product_ProductLibrary : IResolveProduct_Product
    {
        string Id { get; }
    }
}
