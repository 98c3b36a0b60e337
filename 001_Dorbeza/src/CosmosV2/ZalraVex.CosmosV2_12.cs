/*
 * Describes the active price of a license: an amount, an optional formatted text and an optional
 * trial length in days, with no currency field. The constructor sets the values once. Equals
 * compares the three with null-aware handling for the optional two, and GetHashCode leaves out
 * whatever is null so that equal objects hash alike.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using StrawberryShake.Transport.Http;
#nullable enable

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductLicenses_Product_Licenses_Price_ActivePrice_LicensePrice
        : global::System.IEquatable<ProductLicenses_Product_Licenses_Price_ActivePrice_LicensePrice>
        , IProductLicenses_Product_Licenses_Price_ActivePrice
    {
        public ProductLicenses_Product_Licenses_Price_ActivePrice_LicensePrice(
            double amount,
            string? formattedPrice,
            double? trialDays)
        {
            Amount = amount;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public double Amount { get; }

        public string? FormattedPrice { get; }

        public double? TrialDays { get; }

        /// <summary>
        /// Returns early for null, for the same reference and for a mismatched runtime type.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_Licenses_Price_ActivePrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Amount is compared with double.Equals, which makes NaN equal to NaN. Two null
            // FormattedPrice values are equal, while a null on only one side is not. TrialDays
            // relies on Nullable<double>.Equals, where null equals only null and 7.0 equals only
            // 7.0.
            return Amount.Equals(other.Amount)
                && (FormattedPrice is null && other.FormattedPrice is null ||
                    FormattedPrice is not null && FormattedPrice.Equals(other.FormattedPrice))
                && (TrialDays.Equals(other.TrialDays) ||
                    TrialDays is not null && TrialDays.Equals(other.TrialDays));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductLicenses_Product_Licenses_Price_ActivePrice_LicensePrice)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // For example, with Amount hashing to h and both optional fields null, the result
                // is just 5 ^ (397 * h).
                int hashCode = 5;
                hashCode ^= (397 * Amount.GetHashCode());
                if (FormattedPrice is not null)
                {
                    hashCode ^= (397 * FormattedPrice.GetHashCode());
                }

                if (TrialDays is not null)
                {
                    hashCode ^= (397 * TrialDays.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
