/*
 * Holds one product of the tutorial kind, with title, partner, icon image URL and license list
 * fixed at construction. It is available both through its tutorial interface and through
 * IProductLicenses_Product. Equals compares all four values by content, and GetHashCode is built
 * from the same fields, which keeps the pair consistent for hashed collections.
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
    public class ProductLicenses_Product_ProductTutorial
        : global::System.IEquatable<ProductLicenses_Product_ProductTutorial>
        , IProductLicenses_Product_ProductTutorial
        , IProductLicenses_Product
    {
        public ProductLicenses_Product_ProductTutorial(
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
        /// Null, the same reference and a different runtime type are settled first, so the field
        /// comparison only ever sees another instance of exactly this class.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_ProductTutorial? other)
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

            // A null Title, Partner or IconImageUrl on this side throws, because each is called on
            // directly. Licenses is compared through ComparisonHelper.SequenceEqual rather than by
            // reference.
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

            // The preceding GetType check guarantees obj is this exact class, so the cast cannot
            // throw.
            return Equals((ProductLicenses_Product_ProductTutorial)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= (397 * Title.GetHashCode());
                hashCode ^= (397 * Partner.GetHashCode());
                hashCode ^= (397 * IconImageUrl.GetHashCode());
                // When the list is null the loop is skipped, and otherwise every license XORs in
                // 397 times its hash.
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
