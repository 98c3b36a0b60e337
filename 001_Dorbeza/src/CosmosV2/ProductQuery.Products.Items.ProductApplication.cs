/*
 * Represents one product item that carries a list of app assets and optional win properties
 * besides the common product fields, all fixed at construction. Equals compares every field, using
 * a sequence comparison for the two lists and null-aware checks for the optional ones. GetHashCode
 * mixes the same fields and skips the optional ones when null, so objects that compare equal also
 * hash equal.
 */
#nullable enable

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductQuery_Products_Items_ProductApplication : global::System.IEquatable<ProductQuery_Products_Items_ProductApplication>, IProductQuery_Products_Items_ProductApplication
    {
        /// <summary>
        /// Keeps the list references passed in rather than building new lists, so changing a list
        /// afterwards changes this object's equality and hash.
        /// </summary>
        public ProductQuery_Products_Items_ProductApplication(global::System.String __typename, global::System.String id, global::Dorbeza.CosmosV2.ProductType productType, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, global::System.String iconImageUrl, global::System.String title, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets> appAssets, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps? winProps, global::System.String? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            AppAssets = appAssets;
            WinProps = winProps;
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

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets> AppAssets { get; }

        public global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps? WinProps { get; }

        public global::System.String? Subtitle { get; }

        public virtual global::System.Boolean Equals(ProductQuery_Products_Items_ProductApplication? other)
        {
            // A null argument is never equal. The reference check then skips the field-by-field
            // comparison when both sides are the same instance.
            if (other == null) return false;
            if (object.ReferenceEquals(this, other)) return true;
            if (other.GetType() != GetType()) return false;

            // WinProps follows the same rule as Subtitle: both null is equal and one null is not.
            // Otherwise the comparison goes to the WinProps object's own Equals.
            return __typename.Equals(other.__typename) &&
                   Id.Equals(other.Id) &&
                   ProductType.Equals(other.ProductType) &&
                   Partner.Equals(other.Partner) &&
                   global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                   ProductVersionType.Equals(other.ProductVersionType) &&
                   IconImageUrl.Equals(other.IconImageUrl) &&
                   Title.Equals(other.Title) &&
                   global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets) &&
                   (WinProps == null && other.WinProps == null || WinProps != null && WinProps.Equals(other.WinProps)) &&
                   (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null) return false;
            if (object.ReferenceEquals(this, obj)) return true;
            // Rejects other types before the cast, so the cast cannot throw. The typed overload
            // then repeats its own null, reference and type checks.
            if (obj.GetType() != GetType()) return false;

            return Equals((ProductQuery_Products_Items_ProductApplication)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Starts from 5 and XORs in 397 times each field hash. With a single field hash of
                // 1, the result would be 5 ^ 397 = 392.
                var hash = 5;

                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();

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
                // Unlike Licenses, AppAssets is looped over without a null check, so it must be
                // non-null here or a NullReferenceException is thrown. An empty list adds no term.
                foreach(var hash_ProductQuery_Products_Items_AppAssets in AppAssets)
                {
                hash ^= 397 * hash_ProductQuery_Products_Items_AppAssets.GetHashCode();
                }
                // A null WinProps contributes nothing, which keeps the hash consistent with Equals
                // treating two null WinProps as equal.
                if (WinProps != null)
                {
                    hash ^= 397 * WinProps.GetHashCode();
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
