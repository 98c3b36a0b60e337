/*
 * Describes a subscription license with a __typename, an id, a name, a price, a billing cycle and
 * two optional formatted monthly price texts, all fixed at construction. It satisfies both the
 * subscription-license interface and IProductLicenses_Product_Licenses. Equals compares all seven
 * values and uses null-aware rules for the price and the two formatted texts. GetHashCode mixes in
 * the same values, leaving out those that are null, so hashing stays in step with equality.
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
    public class ProductLicenses_Product_Licenses_ProductSubscriptionLicense
        : global::System.IEquatable<ProductLicenses_Product_Licenses_ProductSubscriptionLicense>
        , IProductLicenses_Product_Licenses_ProductSubscriptionLicense
        , IProductLicenses_Product_Licenses
    {
        public ProductLicenses_Product_Licenses_ProductSubscriptionLicense(
            string __typename,
            string id,
            string name,
            global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price price,
            global::Dorbeza.CosmosV2.BillingCycle billingCycle,
            string? formattedMonthlyBasePrice,
            string? formattedMonthlyActivePrice)
        {
            this.__typename = __typename;
            Id = id;
            Name = name;
            Price = price;
            BillingCycle = billingCycle;
            FormattedMonthlyBasePrice = formattedMonthlyBasePrice;
            FormattedMonthlyActivePrice = formattedMonthlyActivePrice;
        }

        public string __typename { get; }

        public string Id { get; }

        public string Name { get; }

        public global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price Price { get; }

        public global::Dorbeza.CosmosV2.BillingCycle BillingCycle { get; }

        public string? FormattedMonthlyBasePrice { get; }

        public string? FormattedMonthlyActivePrice { get; }

        /// <summary>
        /// Null, the same reference and any other runtime type are handled before any field is
        /// compared.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_Licenses_ProductSubscriptionLicense? other)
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

            // __typename, Id and Name must be non-null on this side, or the call throws. Price,
            // FormattedMonthlyBasePrice and FormattedMonthlyActivePrice each match when both are
            // null, or when this side is non-null and equal to the other. BillingCycle is compared
            // with the enum's own Equals. For example, identical licenses that differ only in
            // BillingCycle are not equal.
            return __typename.Equals(other.__typename)
                && Id.Equals(other.Id)
                && Name.Equals(other.Name)
                && (Price is null && other.Price is null ||
                    Price is not null && Price.Equals(other.Price))
                && BillingCycle.Equals(other.BillingCycle)
                && (FormattedMonthlyBasePrice is null && other.FormattedMonthlyBasePrice is null ||
                    FormattedMonthlyBasePrice is not null && FormattedMonthlyBasePrice.Equals(other.FormattedMonthlyBasePrice))
                && (FormattedMonthlyActivePrice is null && other.FormattedMonthlyActivePrice is null ||
                    FormattedMonthlyActivePrice is not null && FormattedMonthlyActivePrice.Equals(other.FormattedMonthlyActivePrice));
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

            // The cast is valid because the exact runtime type was confirmed just above.
            return Equals((ProductLicenses_Product_Licenses_ProductSubscriptionLicense)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seven fields can contribute, and each present field XORs in 397 times its hash.
                // With Price and both formatted texts null, only __typename, Id, Name and
                // BillingCycle shape the result.
                int hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                hashCode ^= (397 * Id.GetHashCode());
                hashCode ^= (397 * Name.GetHashCode());
                if (Price is not null)
                {
                    hashCode ^= (397 * Price.GetHashCode());
                }

                // BillingCycle is always hashed, since an enum value is never null.
                hashCode ^= (397 * BillingCycle.GetHashCode());
                if (FormattedMonthlyBasePrice is not null)
                {
                    hashCode ^= (397 * FormattedMonthlyBasePrice.GetHashCode());
                }

                // A null FormattedMonthlyActivePrice is skipped, which stays consistent with
                // Equals, where null matches only null.
                if (FormattedMonthlyActivePrice is not null)
                {
                    hashCode ^= (397 * FormattedMonthlyActivePrice.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
