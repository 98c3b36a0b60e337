/*
 * Describes the base price of a license: an amount, a currency code, an optional formatted text
 * and an optional trial length in days. Values are fixed by the constructor. Equals compares all
 * four, with null-aware rules for the two optional ones. GetHashCode skips any optional value that
 * is null, so the hash agrees with equality when fields are missing.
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
    public class ProductLicenses_Product_Licenses_Price_BasePrice_LicensePrice
        : global::System.IEquatable<ProductLicenses_Product_Licenses_Price_BasePrice_LicensePrice>
        , IProductLicenses_Product_Licenses_Price_BasePrice
    {
        public ProductLicenses_Product_Licenses_Price_BasePrice_LicensePrice(
            double amount,
            global::Dorbeza.CosmosV2.CurrencyCode currency,
            string? formattedPrice,
            double? trialDays)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public double Amount { get; }

        public global::Dorbeza.CosmosV2.CurrencyCode Currency { get; }

        public string? FormattedPrice { get; }

        public double? TrialDays { get; }

        /// <summary>
        /// Null, self and a different runtime type are settled before any field is read.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_Licenses_Price_BasePrice_LicensePrice? other)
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

            // Amount uses double.Equals, so NaN matches NaN and 0.0 matches -0.0, unlike the ==
            // operator for NaN. FormattedPrice matches when both are null, or when this side is
            // non-null and equal by string.Equals, which compares ordinally and case-sensitively.
            // A null on only one side does not match. TrialDays uses Nullable<double>.Equals,
            // which treats two nulls as equal.
            return Amount.Equals(other.Amount)
                && Currency.Equals(other.Currency)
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

            return Equals((ProductLicenses_Product_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= (397 * Amount.GetHashCode());
                hashCode ^= (397 * Currency.GetHashCode());
                // A null FormattedPrice adds nothing to the hash. This is consistent with Equals,
                // because that case only matches another null.
                if (FormattedPrice is not null)
                {
                    hashCode ^= (397 * FormattedPrice.GetHashCode());
                }

                // The same skip applies to a missing TrialDays.
                if (TrialDays is not null)
                {
                    hashCode ^= (397 * TrialDays.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
