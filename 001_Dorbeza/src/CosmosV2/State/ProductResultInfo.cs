/*
 * Wraps one IProductData as the source of a ProductResult; the value is set once and is read-only
 * after that.
 */
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Source type for <see cref="ProductResult"/>
    /// </summary>
#nullable enable
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// The product is stored as given, and nothing here checks it for null.
        /// </summary>
        public ProductResultInfo(
            global::Dorbeza.CosmosV2.State.IProductData product)
        {
            Product = product;
        }

        public global::Dorbeza.CosmosV2.State.IProductData Product { get; }
    }
#nullable disable
}
