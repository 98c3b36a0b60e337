/*
 * Represents one product item that adds a required latest-version string to the common product
 * fields, built once through the constructor and read through get-only properties. Value equality
 * comes from Equals, which compares each field in turn, and from GetHashCode, which combines the
 * same fields with XOR. Equals(object) passes control to the typed overload after a runtime type
 * check.
 */
#nullable enable

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductQuery_Products_Items_ProductElementPack : global::System.IEquatable<ProductQuery_Products_Items_ProductElementPack>, IProductQuery_Products_Items_ProductElementPack
    {
        /// <summary>
        /// Takes subtitle as the only nullable string. Every other reference argument is expected
        /// to be non-null, because the equality and hash code dereference them without checks.
        /// </summary>
        public ProductQuery_Products_Items_ProductElementPack(global::System.String __typename, global::System.String id, global::Dorbeza.CosmosV2.ProductType productType, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, global::System.String iconImageUrl, global::System.String title, global::System.String latestVersion, global::System.String? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            LatestVersion = latestVersion;
            Subtitle = subtitle;
        }

        public global::System.String __typename { get; }

        public global::System.String Id { get; }

        public global::Dorbeza.CosmosV2.ProductType ProductType { get; }

        public global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner Partner { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public global::Dorbeza.CosmosV2.ProductVersionType ProductVersionType { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        /// <summary>
        /// Non-nullable: Equals and GetHashCode both call methods on it directly, so an instance
        /// built with a null latest version throws when compared or hashed.
        /// </summary>
        public global::System.String LatestVersion { get; }

        public global::System.String? Subtitle { get; }

        public virtual global::System.Boolean Equals(ProductQuery_Products_Items_ProductElementPack? other)
        {
            if (other == null) return false;
            if (object.ReferenceEquals(this, other)) return true;
            if (other.GetType() != GetType()) return false;

            // Strings are compared with string.Equals, which is ordinal and case-sensitive, so
            // titles differing only in letter case make the objects unequal.
            return __typename.Equals(other.__typename) &&
                   Id.Equals(other.Id) &&
                   ProductType.Equals(other.ProductType) &&
                   Partner.Equals(other.Partner) &&
                   global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                   ProductVersionType.Equals(other.ProductVersionType) &&
                   IconImageUrl.Equals(other.IconImageUrl) &&
                   Title.Equals(other.Title) &&
                   LatestVersion.Equals(other.LatestVersion) &&
                   (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null) return false;
            if (object.ReferenceEquals(this, obj)) return true;
            // The exact-type check means the cast below succeeds for any argument that reaches it.
            if (obj.GetType() != GetType()) return false;

            return Equals((ProductQuery_Products_Items_ProductElementPack)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // On .NET Core and later, string hash codes are randomized per process, so this
                // value changes between runs and must not be stored or sent elsewhere.
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();

                // Guarded against a null list. With zero licenses the loop adds nothing, so the
                // hash is the same as if the licenses field were absent.
                if (Licenses != null)
                {
                    foreach(var hash_ProductQuery_Products_Items_Licenses in Licenses)
                    {
                    hash ^= 397 * hash_ProductQuery_Products_Items_Licenses.GetHashCode();
                    }
                }

                hash ^= 397 * ProductVersionType.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                // LatestVersion is hashed unconditionally, like Title, since it is non-nullable.
                hash ^= 397 * LatestVersion.GetHashCode();
                if (Subtitle != null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }

                return hash;
            }
        }
    }
}
