/*
 * Holds the license-order preview data that PurchaseLicensePreviewResultFactory maps through
 * Store_orderLicensePreview.
 */
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Source type for <see cref="PurchaseLicensePreviewResult"/>
    /// </summary>
#nullable enable
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicensePreviewResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// The value is stored unchecked; a null would fail only later, when the factory reads its
        /// __typename.
        /// </summary>
        public PurchaseLicensePreviewResultInfo(
            global::Dorbeza.CosmosV2.State.OrderPreviewData store_OrderLicensePreview)
        {
            Store_orderLicensePreview = store_OrderLicensePreview;
        }

        public global::Dorbeza.CosmosV2.State.OrderPreviewData Store_orderLicensePreview { get; }
    }
#nullable disable
}
