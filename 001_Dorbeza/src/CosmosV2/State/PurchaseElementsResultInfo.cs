/*
 * Holds the checkout result data that PurchaseElementsResultFactory maps; it is set once at
 * construction.
 */
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Source type for <see cref="PurchaseElementsResult"/>
    /// </summary>
#nullable enable
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PurchaseElementsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// The value is stored as given, and the factory reads its __typename and Status with no
        /// null check on the object itself.
        /// </summary>
        public PurchaseElementsResultInfo(
            global::Dorbeza.CosmosV2.State.CheckoutResultData store_CheckoutElements)
        {
            Store_checkoutElements = store_CheckoutElements;
        }

        public global::Dorbeza.CosmosV2.State.CheckoutResultData Store_checkoutElements { get; }
    }
#nullable disable
}
