/*
 * Maps a purchase's checkout result into a PurchaseElementsResult. Create requires a
 * PurchaseElementsResultInfo and hands its Store_checkoutElements to one private mapper. That
 * mapper accepts only the "CheckoutResult" type and copies its Status. Nothing is cached or
 * shared, and the snapshot argument is ignored.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
#nullable enable

    /// <summary>
    /// A factory for <see cref="PurchaseElementsResult"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PurchaseElementsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.PurchaseElementsResult>
    {
        public PurchaseElementsResultFactory()
        {
        }

        public global::Dorbeza.CosmosV2.PurchaseElementsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default)
        {
            // Any other info type, or a null one, throws ArgumentException here.
            Dorbeza.CosmosV2.State.PurchaseElementsResultInfo typedDataInfo =
                dataInfo as Dorbeza.CosmosV2.State.PurchaseElementsResultInfo ??
                throw new global::System.ArgumentException("PurchaseElementsResultInfo expected.");

            return new Dorbeza.CosmosV2.PurchaseElementsResult(
                MapPurchaseElements_Store_checkoutElements(typedDataInfo.Store_checkoutElements));
        }

        private Dorbeza.CosmosV2.IPurchaseElements_Store_checkoutElements MapPurchaseElements_Store_checkoutElements(global::Dorbeza.CosmosV2.State.CheckoutResultData data)
        {
            // A "CheckoutResult" with a null Status throws ArgumentNullException, and any other
            // __typename throws NotSupportedException.
            return data.__typename switch
            {
                "CheckoutResult" => new global::Dorbeza.CosmosV2.PurchaseElements_Store_checkoutElements_CheckoutResult(
                    data.Status ?? throw new global::System.ArgumentNullException()
                ),
                _ => throw new global::System.NotSupportedException()
            };
        }
    }
#nullable disable
}
