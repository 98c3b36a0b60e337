/*
 * Describes a usage-based license: a __typename, an id, a name and a price, all assigned in the
 * constructor. It is exposed only through IProductLicenses_Product_Licenses. Equality covers the
 * four values and allows Price to be null on both sides. The hash is built from the same fields,
 * with Price left out when it is null.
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
    public class ProductLicenses_Product_Licenses_ProductUsageBasedLicense
        : global::System.IEquatable<ProductLicenses_Product_Licenses_ProductUsageBasedLicense>
        , IProductLicenses_Product_Licenses
    {
        public ProductLicenses_Product_Licenses_ProductUsageBasedLicense(
            string __typename,
            string id,
            string name,
            global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price price)
        {
            this.__typename = __typename;
            Id = id;
            Name = name;
            Price = price;
        }

        public string __typename { get; }

        public string Id { get; }

        public string Name { get; }

        public global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price Price { get; }

        /// <summary>
        /// A mismatched runtime type returns false even when the fields would match, so a purchase
        /// license with the same id and name is never equal to this one.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_Licenses_ProductUsageBasedLicense? other)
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

            // __typename, Id and Name are called on directly, so a null there on this side throws.
            // Price matches when both are null, or when this side is non-null and its Equals
            // agrees.
            return __typename.Equals(other.__typename)
                && Id.Equals(other.Id)
                && Name.Equals(other.Name)
                && (Price is null && other.Price is null ||
                    Price is not null && Price.Equals(other.Price));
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

            return Equals((ProductLicenses_Product_Licenses_ProductUsageBasedLicense)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // For example, with Price null the result is 5 XORed with 397 times each of the
                // hashes of __typename, Id and Name in turn, with overflow wrapping.
                int hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                hashCode ^= (397 * Id.GetHashCode());
                hashCode ^= (397 * Name.GetHashCode());
                if (Price is not null)
                {
                    hashCode ^= (397 * Price.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
