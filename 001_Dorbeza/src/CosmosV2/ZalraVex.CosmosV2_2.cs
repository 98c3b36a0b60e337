/*
 * Holds one product of the element-pack kind: a title, a partner, an icon image URL and a license
 * list, all fixed at construction. It is reachable through its own element-pack interface and
 * through the shared IProductLicenses_Product. Equality is by value over those four fields, and
 * GetHashCode draws on the same fields, so value-equal instances collide as they should in hashed
 * collections.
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
    public class ProductLicenses_Product_ProductElementPack
        : global::System.IEquatable<ProductLicenses_Product_ProductElementPack>
        , IProductLicenses_Product_ProductElementPack
        , IProductLicenses_Product
    {
        public ProductLicenses_Product_ProductElementPack(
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
        /// Null gives false and the same reference gives true. Any runtime type other than this
        /// exact class gives false, which keeps the comparison symmetric between base and derived
        /// types.
        /// </summary>
        public virtual bool Equals(ProductLicenses_Product_ProductElementPack? other)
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

            // The fields are checked left to right and the first mismatch ends the comparison. A
            // null in Title, Partner or IconImageUrl on this side throws, since each is called on
            // without a test. License lists are compared through ComparisonHelper.SequenceEqual.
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

            // The cast is valid because the runtime type was just required to match.
            return Equals((ProductLicenses_Product_ProductElementPack)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= (397 * Title.GetHashCode());
                hashCode ^= (397 * Partner.GetHashCode());
                hashCode ^= (397 * IconImageUrl.GetHashCode());
                // When Licenses is null the loop is skipped, and the hash then depends only on the
                // first three fields.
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
