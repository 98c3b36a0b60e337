/*
 * Holds one product of the application kind, with title, partner, icon image URL and license list
 * fixed at construction. It is exposed both through IProductLicenses_Product_ProductApplication
 * and through the shared IProductLicenses_Product. Equality compares the four values, and both
 * Equals overloads share the typed one. GetHashCode folds in the same fields, keeping hashes
 * consistent with Equals for use in sets and dictionary keys.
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
    public class ProductLicenses_Product_ProductApplication
        : global::System.IEquatable<ProductLicenses_Product_ProductApplication>
        , IProductLicenses_Product_ProductApplication
        , IProductLicenses_Product
    {
        public ProductLicenses_Product_ProductApplication(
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
        /// Null returns false and the same reference returns true. A different runtime type returns
        /// false, so only objects of exactly this class can get as far as the field comparison.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_ProductApplication? other)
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

            // The comparison stops at the first field that differs. Since the first three fields
            // are dereferenced without a null test, a null Title, Partner or IconImageUrl on this
            // side throws. Licenses goes through ComparisonHelper.SequenceEqual.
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

            // The exact type match tested just above is what makes this cast valid.
            return Equals((ProductLicenses_Product_ProductApplication)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= (397 * Title.GetHashCode());
                hashCode ^= (397 * Partner.GetHashCode());
                hashCode ^= (397 * IconImageUrl.GetHashCode());
                // Licenses is tested for null before the loop, so a missing list adds nothing to
                // the hash. Each item that is present XORs in 397 times its own hash.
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
