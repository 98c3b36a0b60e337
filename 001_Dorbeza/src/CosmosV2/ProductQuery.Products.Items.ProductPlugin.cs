/*
 * Represents one product item that carries a list of plugin assets and optional win properties
 * alongside the common product fields, with all values fixed when the constructor runs. Equals and
 * GetHashCode walk the same fields in the same order, comparing lists through the library's
 * sequence helper and treating null optional fields specially. Instances that compare equal
 * therefore hash alike, provided the nested partner, license, asset and win-property objects do
 * the same.
 */
#nullable enable

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductQuery_Products_Items_ProductPlugin : global::System.IEquatable<ProductQuery_Products_Items_ProductPlugin>, IProductQuery_Products_Items_ProductPlugin
    {
        /// <summary>
        /// Performs plain assignment only. The nested partner, license, asset and win-property
        /// objects are shared with the caller, not copied.
        /// </summary>
        public ProductQuery_Products_Items_ProductPlugin(global::System.String __typename, global::System.String id, global::Dorbeza.CosmosV2.ProductType productType, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, global::System.String iconImageUrl, global::System.String title, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets> pluginAssets, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1? winProps, global::System.String? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            PluginAssets = pluginAssets;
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

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets> PluginAssets { get; }

        public global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1? WinProps { get; }

        public global::System.String? Subtitle { get; }

        public virtual global::System.Boolean Equals(ProductQuery_Products_Items_ProductPlugin? other)
        {
            if (other == null) return false;
            if (object.ReferenceEquals(this, other)) return true;
            if (other.GetType() != GetType()) return false;

            // The nullable WinProps and Subtitle are each equal when both are null and unequal
            // when only one is. Otherwise they are compared through the left-hand value's Equals.
            return __typename.Equals(other.__typename) &&
                   Id.Equals(other.Id) &&
                   ProductType.Equals(other.ProductType) &&
                   Partner.Equals(other.Partner) &&
                   global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                   ProductVersionType.Equals(other.ProductVersionType) &&
                   IconImageUrl.Equals(other.IconImageUrl) &&
                   Title.Equals(other.Title) &&
                   global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets) &&
                   (WinProps == null && other.WinProps == null || WinProps != null && WinProps.Equals(other.WinProps)) &&
                   (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null) return false;
            if (object.ReferenceEquals(this, obj)) return true;
            // A value of another type returns false here, including another product item class
            // with the same fields.
            if (obj.GetType() != GetType()) return false;

            return Equals((ProductQuery_Products_Items_ProductPlugin)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Seeded with 5. A single field hash of 1 would give 5 ^ (397 * 1) = 392, and each
                // further field XORs in its own multiple of 397.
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
                // All fields share the multiplier 397, so two items whose icon URL and title are
                // swapped get the same hash. Equals still separates them because it compares each
                // field with its counterpart.
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                // PluginAssets has no null guard, unlike Licenses, so a null list makes
                // GetHashCode throw. Its elements, like the licenses, add to the hash regardless
                // of order.
                foreach(var hash_ProductQuery_Products_Items_PluginAssets in PluginAssets)
                {
                hash ^= 397 * hash_ProductQuery_Products_Items_PluginAssets.GetHashCode();
                }
                // Skipped when null, so two plugins without win properties, which Equals treats as
                // equal, also get matching hashes.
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
