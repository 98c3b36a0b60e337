/*
 * Converts the license-order preview into a PurchaseLicensePreviewResult through a chain of
 * mappers: first the preview, then its Tax, then each entry of the tax breakdown. Create validates
 * the info type and starts the chain. Each mapper switches on __typename and throws on unknown
 * types or missing required fields, so a result is either complete or not built at all. Optional
 * fields such as AppliedBalance, TotalAmountExclusive, TaxType and the breakdown list pass through
 * as they are. The factory keeps no state and ignores the snapshot.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.CosmosV2.State
{
#nullable enable

    /// <summary>
    /// A factory for <see cref="PurchaseLicensePreviewResult"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicensePreviewResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.PurchaseLicensePreviewResult>
    {
        public PurchaseLicensePreviewResultFactory()
        {
        }

        public global::Dorbeza.CosmosV2.PurchaseLicensePreviewResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default)
        {
            // Anything but a PurchaseLicensePreviewResultInfo, including null, stops here with
            // ArgumentException.
            Dorbeza.CosmosV2.State.PurchaseLicensePreviewResultInfo typedDataInfo =
                dataInfo as Dorbeza.CosmosV2.State.PurchaseLicensePreviewResultInfo ??
                throw new global::System.ArgumentException("PurchaseLicensePreviewResultInfo expected.");

            return new Dorbeza.CosmosV2.PurchaseLicensePreviewResult(
                MapPurchaseLicensePreview_Store_orderLicensePreview(typedDataInfo.Store_orderLicensePreview));
        }

        private Dorbeza.CosmosV2.IPurchaseLicensePreview_Store_orderLicensePreview MapPurchaseLicensePreview_Store_orderLicensePreview(global::Dorbeza.CosmosV2.State.OrderPreviewData data)
        {
            // Tax and PayableAmount are required and throw ArgumentNullException when null, while
            // AppliedBalance and TotalAmountExclusive are copied even when null. Tax is mapped
            // first, so a missing Tax fails before PayableAmount is checked.
            return data.__typename switch
            {
                "OrderPreview" => new global::Dorbeza.CosmosV2.PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview(
                    MapPurchaseLicensePreview_Store_orderLicensePreview_Tax(data.Tax ?? throw new global::System.ArgumentNullException()),
                    data.AppliedBalance,
                    data.PayableAmount ?? throw new global::System.ArgumentNullException(),
                    data.TotalAmountExclusive
                ),
                _ => throw new global::System.NotSupportedException()
            };
        }

        private Dorbeza.CosmosV2.IPurchaseLicensePreview_Store_orderLicensePreview_Tax MapPurchaseLicensePreview_Store_orderLicensePreview_Tax(global::Dorbeza.CosmosV2.State.TaxInfoData data)
        {
            // TaxBehaviour is required, but TaxBreakdown may be null and is handed to the list
            // mapper unchanged.
            return data.__typename switch
            {
                "TaxInfo" => new global::Dorbeza.CosmosV2.PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo(
                    data.TaxBehaviour ?? throw new global::System.ArgumentNullException(),
                    MapIPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdownNonNullableArray(data
                        .TaxBreakdown)
                ),
                _ => throw new global::System.NotSupportedException()
            };
        }

        /// <summary>
        /// Returns null for a null list and otherwise a new list in the same order. For example,
        /// two entries give a two-item list, and an empty input gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown>? MapIPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdownNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.TaxBreakdownData>? list)
        {
            if (list is null)
            {
                return null;
            }

            var mapped = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown>();

            foreach (var element in list)
            {
                // An element with an unknown type or a null Amount throws, which aborts the whole
                // list, so no partly mapped list is returned.
                mapped.Add(MapPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown(element));
            }

            return mapped;
        }

        private Dorbeza.CosmosV2.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown MapPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown(global::Dorbeza.CosmosV2.State.TaxBreakdownData data)
        {
            // Amount is required, while TaxType is optional and is copied even when null.
            return data.__typename switch
            {
                "TaxBreakdown" => new global::Dorbeza.CosmosV2.PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown(
                    data.Amount ?? throw new global::System.ArgumentNullException(),
                    data.TaxType
                ),
                _ => throw new global::System.NotSupportedException()
            };
        }
    }
#nullable disable
}
