/*
 * Holds one product of the library kind, with title, partner, icon image URL and licenses assigned
 * once in the constructor. It implements both the library-specific interface and
 * IProductLicenses_Product. Equals compares the four values, the object overload forwards to it
 * after its own checks, and GetHashCode combines the same four fields so hashing agrees with
 * equality.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using StrawberryShake.Transport.Http;
#nullable enable

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductLicenses_Product_ProductLibrary
        : global::System.IEquatable<ProductLicenses_Product_ProductLibrary>
        , IProductLicenses_Product_ProductLibrary
        , IProductLicenses_Product
    {
        public ProductLicenses_Product_ProductLibrary(
            string title,
            global::Dorbeza.CosmosV2.IProductLicenses_Product_Partner partner,
            string iconImageUrl,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses> licenses)
        {
            Title = title;
            Partner = partner;
            IconImageUrl = iconImageUrl;
            Licenses = licenses;
        }

        public string Title { get; }

        public global::Dorbeza.CosmosV2.IProductLicenses_Product_Partner Partner { get; }

        public string IconImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductLicenses_Product_Licenses> Licenses { get; }

        /// <summary>
        /// Short-circuits on null, on an identical reference and on a different runtime type. An
        /// instance of a subclass therefore never compares equal to one of this class.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_ProductLibrary? other)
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

            // Only after all four fields agree is the result true. Licenses is compared with
            // ComparisonHelper.SequenceEqual instead of by reference, and a null Title, Partner or
            // IconImageUrl on this side throws.
            return Title.Equals(other.Title)
                && Partner.Equals(other.Partner)
                && IconImageUrl.Equals(other.IconImageUrl)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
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

            // The earlier GetType comparison guarantees this cast succeeds.
            return Equals((ProductLicenses_Product_ProductLibrary)obj);
        }

        public override int GetHashCode()
        {
            // Each field hash is multiplied by 397 under unchecked arithmetic, so large products
            // wrap around. For instance, 397 times 6,000,000 is 2,382,000,000, which wraps to
            // -1,912,967,296.
            unchecked
            {
                int hashCode = 5;
                hashCode ^= (397 * Title.GetHashCode());
                hashCode ^= (397 * Partner.GetHashCode());
                hashCode ^= (397 * IconImageUrl.GetHashCode());
                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= (397 * item.GetHashCode());
                    }
                }

                return hashCode;
            }
        }
    }
}
