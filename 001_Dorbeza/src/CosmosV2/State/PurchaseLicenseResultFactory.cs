/*
 * Maps a license order's outcome into a PurchaseLicenseResult. Create requires a
 * PurchaseLicenseResultInfo and sends its Store_orderLicense to one private mapper that accepts
 * only the "OrderResult" type. The factory holds no state and does not read the snapshot.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
#nullable enable

    /// <summary>
    /// A factory for <see cref="PurchaseLicenseResult"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicenseResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.PurchaseLicenseResult>
    {
        public PurchaseLicenseResultFactory()
        {
        }

        public global::Dorbeza.CosmosV2.PurchaseLicenseResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default)
        {
            // Other info types, or a null one, raise ArgumentException before any mapping happens.
            Dorbeza.CosmosV2.State.PurchaseLicenseResultInfo typedDataInfo =
                dataInfo as Dorbeza.CosmosV2.State.PurchaseLicenseResultInfo ??
                throw new global::System.ArgumentException("PurchaseLicenseResultInfo expected.");

            return new Dorbeza.CosmosV2.PurchaseLicenseResult(
                MapPurchaseLicense_Store_orderLicense(typedDataInfo.Store_orderLicense));
        }

        private Dorbeza.CosmosV2.IPurchaseLicense_Store_orderLicense MapPurchaseLicense_Store_orderLicense(global::Dorbeza.CosmosV2.State.OrderResultData data)
        {
            // OrderId must be present or ArgumentNullException is thrown, while RedirectUrl is
            // optional and copied even when null. Any other __typename throws
            // NotSupportedException.
            return data.__typename switch
            {
                "OrderResult" => new global::Dorbeza.CosmosV2.PurchaseLicense_Store_orderLicense_OrderResult(
                    data.OrderId ?? throw new global::System.ArgumentNullException(),
                    data.RedirectUrl
                ),
                _ => throw new global::System.NotSupportedException()
            };
        }
    }
#nullable disable
}
