/*
 * Holds an order preview's tax object and three monetary amounts kept as strings, and gives it
 * value equality. Equals compares the nested tax object through its own Equals and compares the
 * amounts as strings. GetHashCode mixes the same four values and skips the two amounts that Equals
 * treats as optional.
 */
using System;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview : global::System.IEquatable<PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview>, IPurchaseLicensePreview_Store_orderLicensePreview {
        public PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview(
            IPurchaseLicensePreview_Store_orderLicensePreview_Tax tax,
            string appliedBalance,
            string payableAmount,
            string totalAmountExclusive)
        {
            Tax = tax;
            AppliedBalance = appliedBalance;
            PayableAmount = payableAmount;
            TotalAmountExclusive = totalAmountExclusive;
        }

        public IPurchaseLicensePreview_Store_orderLicensePreview_Tax Tax { get; }

        public string AppliedBalance { get; }

        public string PayableAmount { get; }

        public string TotalAmountExclusive { get; }

        public virtual bool Equals(PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview? other)
        {
            if (other is null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }
            
            // Amounts compare as ordinal strings, not as numbers, so "10.0" and "10.00" are
            // unequal even though they denote the same value. AppliedBalance and
            // TotalAmountExclusive also match when both are null.
            return Tax.Equals(other.Tax) && 
                    (AppliedBalance is null && other.AppliedBalance is null || AppliedBalance != null && AppliedBalance.Equals(other.AppliedBalance)) && 
                    PayableAmount.Equals(other.PayableAmount) && 
                    (TotalAmountExclusive is null && other.TotalAmountExclusive is null || TotalAmountExclusive != null && TotalAmountExclusive.Equals(other.TotalAmountExclusive));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // Reached only after the exact-type check, so the cast always succeeds, and the typed
            // overload then repeats its own quick checks.
            return Equals((PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // Tax and PayableAmount are hashed without a null check, matching Equals, which
                // also reads them directly. The other two amounts are folded in only when present.
                hashCode ^= 397 * Tax.GetHashCode();
                if (AppliedBalance is not null)
                {
                    hashCode ^= 397 * AppliedBalance.GetHashCode();
                }

                hashCode ^= 397 * PayableAmount.GetHashCode();
                if (TotalAmountExclusive is not null)
                {
                    hashCode ^= 397 * TotalAmountExclusive.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
