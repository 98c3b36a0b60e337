/*
 * Holds one product of the project kind, exposed only through the shared IProductLicenses_Product
 * interface. The title, partner, icon image URL and licenses are fixed by the constructor. Equals
 * compares the four values after quick checks for null, identity and exact type. GetHashCode
 * combines the same four fields so that equal instances produce equal hashes.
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
    public class ProductLicenses_Product_ProductProject
        : global::System.IEquatable<ProductLicenses_Product_ProductProject>
        , IProductLicenses_Product
    {
        public ProductLicenses_Product_ProductProject(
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
        /// Only an object of exactly this runtime type can reach the field comparison. Null and
        /// other types return false, and the same reference returns true at once.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_ProductProject? other)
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

            // The four fields must all agree. The license lists are compared with
            // ComparisonHelper.SequenceEqual, and a null in Title, Partner or IconImageUrl on this
            // side throws rather than giving false.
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

            // The cast is valid because the runtime types were already found to be identical.
            return Equals((ProductLicenses_Product_ProductProject)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starting from 5, each field XORs in 397 times its own hash, with overflow
                // wrapping under unchecked.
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
