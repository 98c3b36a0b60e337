/*
 * Holds the checkout preview data that PurchaseElementsPreviewResultFactory maps, exposed
 * unchanged through Store_checkoutElementsPreview.
 */
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Source type for <see cref="PurchaseElementsPreviewResult"/>
    /// </summary>
#nullable enable
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PurchaseElementsPreviewResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// The value is stored without checks, and the factory reads its __typename before anything
        /// else.
        /// </summary>
        public PurchaseElementsPreviewResultInfo(
            global::Dorbeza.CosmosV2.State.CheckoutPreviewData store_CheckoutElementsPreview)
        {
            Store_checkoutElementsPreview = store_CheckoutElementsPreview;
        }

        public global::Dorbeza.CosmosV2.State.CheckoutPreviewData Store_checkoutElementsPreview { get; }
    }
#nullable disable
}
