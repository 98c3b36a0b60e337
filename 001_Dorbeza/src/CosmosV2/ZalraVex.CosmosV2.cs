/*
 * Holds one product of the API kind as seen through IProductLicenses_Product: a title, a partner,
 * an icon image URL and a list of licenses, set once by the constructor and read back through
 * get-only properties. Two instances count as equal when those four values match. The object
 * overload of Equals and GetHashCode both work from the same four fields, so equal instances also
 * give equal hashes.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using StrawberryShake.Transport.Http;

#pragma warning disable

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductLicenses_Product_ProductApi
        : global::System.IEquatable<ProductLicenses_Product_ProductApi>
        , IProductLicenses_Product
    {
        public ProductLicenses_Product_ProductApi(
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
        /// The early exits are ordered from cheapest to most costly. Null is never equal, the same
        /// reference always is, and any other runtime type is rejected. Because of the type check,
        /// an instance of a derived class never equals an instance of this class.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_ProductApi? other)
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

            // Title, Partner and IconImageUrl are called on directly, so a null in one of this
            // instance's fields throws instead of returning false. The license lists are compared
            // with ComparisonHelper.SequenceEqual rather than the list's own Equals.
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

            // The cast cannot fail here, because the check above already required exactly the same
            // runtime type.
            return Equals((ProductLicenses_Product_ProductApi)obj);
        }

        public override int GetHashCode()
        {
            // Inside unchecked, multiplying a field hash by 397 wraps around instead of throwing.
            // For example, a Title hash of 10,000,000 gives 3,970,000,000, which wraps to
            // -324,967,296 before being XORed into the starting value 5.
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
