/*
 * Describes a one-time purchase license: a __typename string, an id, a name and a price, all set
 * once in the constructor. It satisfies both the purchase-license interface and the general
 * IProductLicenses_Product_Licenses. Equality includes __typename, so two licenses with the same
 * id but a different __typename are not equal. Price may be null on both sides, and hashing skips
 * it in that case.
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
    public class ProductLicenses_Product_Licenses_ProductPurchaseLicense
        : global::System.IEquatable<ProductLicenses_Product_Licenses_ProductPurchaseLicense>
        , IProductLicenses_Product_Licenses_ProductPurchaseLicense
        , IProductLicenses_Product_Licenses
    {
        public ProductLicenses_Product_Licenses_ProductPurchaseLicense(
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
        /// Returns false for null or a different runtime type, and true for the same reference,
        /// before reading fields.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_Licenses_ProductPurchaseLicense? other)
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

            // __typename, Id and Name are called on without a null test. Price is null-aware: two
            // null prices match, while a null on only one side does not.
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

            return Equals((ProductLicenses_Product_Licenses_ProductPurchaseLicense)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                hashCode ^= (397 * Id.GetHashCode());
                hashCode ^= (397 * Name.GetHashCode());
                // Leaving a null Price out of the hash matches Equals, which only pairs a null
                // Price with another null.
                if (Price is not null)
                {
                    hashCode ^= (397 * Price.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
