/*
 * Pairs a base price with an active price for one license, and both are held as interface values
 * set in the constructor. Equality asks each of the two parts for its own Equals, and the hash
 * mixes their two hashes. The result therefore depends on how the concrete price types behind
 * those interfaces define equality.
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
    public class ProductLicenses_Product_Licenses_Price_LicensePrices
        : global::System.IEquatable<ProductLicenses_Product_Licenses_Price_LicensePrices>
        , IProductLicenses_Product_Licenses_Price
    {
        public ProductLicenses_Product_Licenses_Price_LicensePrices(
            global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price_ActivePrice activePrice)
        {
            BasePrice = basePrice;
            ActivePrice = activePrice;
        }

        public global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price_BasePrice BasePrice { get; }

        public global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses_Price_ActivePrice ActivePrice { get; }

        /// <summary>
        /// Rejects null and any other runtime type, and accepts the same reference, before looking
        /// at the two prices.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_Licenses_Price_LicensePrices? other)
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

            // Both calls go to the concrete price objects, so equality here is exactly as strict
            // as theirs. A null BasePrice on this side throws.
            return BasePrice.Equals(other.BasePrice)
                && ActivePrice.Equals(other.ActivePrice);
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

            return Equals((ProductLicenses_Product_Licenses_Price_LicensePrices)obj);
        }

        public override int GetHashCode()
        {
            // Starting from 5, the base price's hash times 397 and then the active price's hash
            // times 397 are XORed in. Overflow wraps because the block is unchecked.
            unchecked
            {
                int hashCode = 5;
                hashCode ^= (397 * BasePrice.GetHashCode());
                hashCode ^= (397 * ActivePrice.GetHashCode());
                return hashCode;
            }
        }
    }
}
