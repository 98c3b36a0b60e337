/*
 * Builds a PurchaseElementsPreviewResult by mapping the checkout preview and, inside it, the tax
 * information. Create casts the info, then the preview mapper checks __typename and the required
 * fields and calls the tax mapper for the nested Tax object. Each step throws instead of returning
 * a partial result. No state is shared between calls, and the snapshot argument is not used.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
#nullable enable

    /// <summary>
    /// A factory for <see cref="PurchaseElementsPreviewResult"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PurchaseElementsPreviewResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.PurchaseElementsPreviewResult>
    {
        public PurchaseElementsPreviewResultFactory()
        {
        }

        public global::Dorbeza.CosmosV2.PurchaseElementsPreviewResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default)
        {
            // Wrong info types fail here with ArgumentException, so the mappers only ever see
            // PurchaseElementsPreviewResultInfo data.
            Dorbeza.CosmosV2.State.PurchaseElementsPreviewResultInfo typedDataInfo =
                dataInfo as Dorbeza.CosmosV2.State.PurchaseElementsPreviewResultInfo ??
                throw new global::System.ArgumentException("PurchaseElementsPreviewResultInfo expected.");

            return new Dorbeza.CosmosV2.PurchaseElementsPreviewResult(
                MapPurchaseElementsPreview_Store_checkoutElementsPreview(typedDataInfo.Store_checkoutElementsPreview));
        }

        /// <summary>
        /// The preview is declared non-nullable and is read at once, with no null check on the
        /// object itself.
        /// </summary>
        private Dorbeza.CosmosV2.IPurchaseElementsPreview_Store_checkoutElementsPreview MapPurchaseElementsPreview_Store_checkoutElementsPreview(global::Dorbeza.CosmosV2.State.CheckoutPreviewData data)
        {
            // TotalAmount, TotalAmountRaw and Tax are all required, and a null in any of them
            // throws ArgumentNullException. The arguments are evaluated left to right, so the
            // first missing one is the one that throws. Any __typename other than
            // "CheckoutPreview" throws NotSupportedException.
            return data.__typename switch
            {
                "CheckoutPreview" => new global::Dorbeza.CosmosV2.PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview(
                    data.TotalAmount ?? throw new global::System.ArgumentNullException(),
                    data.TotalAmountRaw ?? throw new global::System.ArgumentNullException(),
                    MapPurchaseElementsPreview_Store_checkoutElementsPreview_Tax(data.Tax ?? throw new global::System.ArgumentNullException())
                ),
                _ => throw new global::System.NotSupportedException()
            };
        }

        private Dorbeza.CosmosV2.IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax MapPurchaseElementsPreview_Store_checkoutElementsPreview_Tax(global::Dorbeza.CosmosV2.State.TaxInfoData data)
        {
            // Only "TaxInfo" with a TaxBehaviour is accepted, and TaxBehaviour is the only field
            // carried into the result.
            return data.__typename switch
            {
                "TaxInfo" => new global::Dorbeza.CosmosV2.PurchaseElementsPreview_Store_checkoutElementsPreview_Tax_TaxInfo(
                    data.TaxBehaviour ?? throw new global::System.ArgumentNullException()
                ),
                _ => throw new global::System.NotSupportedException()
            };
        }
    }
#nullable disable
}
