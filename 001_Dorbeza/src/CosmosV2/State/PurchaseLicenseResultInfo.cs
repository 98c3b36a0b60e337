/*
 * Holds the license order result that PurchaseLicenseResultFactory maps; it is readable through
 * Store_orderLicense and fixed at construction.
 */
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Source type for <see cref="PurchaseLicenseResult"/>
    /// </summary>
#nullable enable
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicenseResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// There is no null check here, and the factory reads the value's __typename directly.
        /// </summary>
        public PurchaseLicenseResultInfo(
            global::Dorbeza.CosmosV2.State.OrderResultData store_OrderLicense)
        {
            Store_orderLicense = store_OrderLicense;
        }

        public global::Dorbeza.CosmosV2.State.OrderResultData Store_orderLicense { get; }
    }
#nullable disable
}
