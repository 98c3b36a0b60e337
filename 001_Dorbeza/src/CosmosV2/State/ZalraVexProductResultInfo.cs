using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Source type for <see cref="ZalraVexProductResult"/>
    /// </summary>
#nullable enable
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ZalraVexProductResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Wraps the hidden-product data for ZalraVexProductResultFactory; the value is stored
        /// without checks, and a null is rejected only later, during mapping.
        /// </summary>
        public ZalraVexProductResultInfo(
            global::Dorbeza.CosmosV2.State.IProductData product_GetHidden)
        {
            Product_getHidden = product_GetHidden;
        }

        public global::Dorbeza.CosmosV2.State.IProductData Product_getHidden { get; }
    }
#nullable disable
}
