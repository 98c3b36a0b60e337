/*
 * Represents one product item that extends the common product fields with a required latest
 * version and an optional numeric download size, all set in the constructor. Equality is by value:
 * the typed Equals compares each field, and Equals(object) routes to it after a type check.
 * GetHashCode combines the same fields, so items that are equal under Equals produce the same
 * hash.
 */
#nullable enable

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductQuery_Products_Items_ProductLibrary : global::System.IEquatable<ProductQuery_Products_Items_ProductLibrary>, IProductQuery_Products_Items_ProductLibrary
    {
        /// <summary>
        /// downloadSize and subtitle are the only arguments that may be null. Both are stored
        /// unchanged.
        /// </summary>
        public ProductQuery_Products_Items_ProductLibrary(global::System.String __typename, global::System.String id, global::Dorbeza.CosmosV2.ProductType productType, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, global::System.String iconImageUrl, global::System.String title, global::System.String latestVersion, global::System.Double? downloadSize, global::System.String? subtitle)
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
            DownloadSize = downloadSize;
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

        public global::System.String LatestVersion { get; }

        /// <summary>
        /// Optional. Unlike LatestVersion, it is compared and hashed through null-aware code, so a
        /// null here is valid.
        /// </summary>
        public global::System.Double? DownloadSize { get; }

        public global::System.String? Subtitle { get; }

        public virtual global::System.Boolean Equals(ProductQuery_Products_Items_ProductLibrary? other)
        {
            if (other == null) return false;
            if (object.ReferenceEquals(this, other)) return true;
            if (other.GetType() != GetType()) return false;

            // The two-argument Equals here is the static object.Equals, which boxes both nullable
            // doubles. Two nulls are equal and a null against a value is not. Two NaN sizes are
            // equal, because double.Equals treats NaN as equal to itself.
            return __typename.Equals(other.__typename) &&
                   Id.Equals(other.Id) &&
                   ProductType.Equals(other.ProductType) &&
                   Partner.Equals(other.Partner) &&
                   global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                   ProductVersionType.Equals(other.ProductVersionType) &&
                   IconImageUrl.Equals(other.IconImageUrl) &&
                   Title.Equals(other.Title) &&
                   LatestVersion.Equals(other.LatestVersion) &&
                   Equals(DownloadSize, other.DownloadSize) &&
                   (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null) return false;
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;

            // Reached only when obj has exactly this type, so the cast cannot fail.
            return Equals((ProductQuery_Products_Items_ProductLibrary)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Overflow is expected: with unchecked arithmetic, a field hash of 10,000,000
                // times 397 gives 3,970,000,000, which wraps to -324,967,296 instead of throwing.
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();

                if (Licenses != null)
                {
                    // XOR is its own inverse, so a licenses list holding the same license twice
                    // adds x ^ x = 0 and hashes exactly like an empty list.
                    foreach(var hash_ProductQuery_Products_Items_Licenses in Licenses)
                    {
                    hash ^= 397 * hash_ProductQuery_Products_Items_Licenses.GetHashCode();
                    }
                }

                hash ^= 397 * ProductVersionType.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * LatestVersion.GetHashCode();
                // A missing download size adds no term. When a size is present, the nullable's
                // hash is that of the underlying double.
                if (DownloadSize.HasValue)
                {
                    hash ^= 397 * DownloadSize.GetHashCode();
                }
                if (Subtitle != null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }

                return hash;
            }
        }
    }
}
