/*
 * Holds one plugin entry as an immutable object with value equality. The constructor fills eleven
 * get-only properties, and Equals and GetHashCode both read all of them. The two lists, Licenses
 * and PluginAssets, are compared through ComparisonHelper.SequenceEqual and hashed element by
 * element. The optional WinProps and WhatIsNew count as equal when both are null.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Adds PluginAssets and the optional WinProps and WhatIsNew to the common product properties,
    /// and is exposed through IProductUpdates_Products_Items_ProductPlugin.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductUpdates_Products_Items_ProductPlugin
        : global::System.IEquatable<ProductUpdates_Products_Items_ProductPlugin>, IProductUpdates_Products_Items_ProductPlugin
    {
        public ProductUpdates_Products_Items_ProductPlugin(
            string __typename,
            string id,
            ProductType productType,
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses,
            ProductVersionType productVersionType,
            string iconImageUrl,
            string title,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets> pluginAssets,
            global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1? winProps,
            string? whatIsNew)
        {
            // Values are stored without checks, and both lists keep the references the caller
            // passed in.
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
            WhatIsNew = whatIsNew;
        }

        public string __typename { get; }

        public string Id { get; }

        public ProductType ProductType { get; }

        public global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner Partner { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets> PluginAssets { get; }

        public global::Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps_1? WinProps { get; }

        public string? WhatIsNew { get; }

        public virtual bool Equals(ProductUpdates_Products_Items_ProductPlugin? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact type match is required, so a subclass instance is never equal to one of
            // this class.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The chain stops at the first property that differs. The lists are compared through
            // ComparisonHelper.SequenceEqual instead of by reference. WinProps delegates to its
            // own Equals only when this side is non-null; a null here matches only a null there.
            // WhatIsNew follows the same null rule with string comparison.
            return __typename.Equals(other.__typename) &&
                      Id.Equals(other.Id) &&
                      ProductType.Equals(other.ProductType) &&
                      Partner.Equals(other.Partner) &&
                      global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                        Licenses, other.Licenses) &&
                      ProductVersionType.Equals(other.ProductVersionType) &&
                      IconImageUrl.Equals(other.IconImageUrl) &&
                      Title.Equals(other.Title) &&
                      global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                        PluginAssets, other.PluginAssets) &&
                      ((WinProps == null && other.WinProps == null) ||
                          (WinProps != null &&
                           WinProps.Equals(other.WinProps))) &&
                      ((WhatIsNew == null && other.WhatIsNew == null) ||
                          (WhatIsNew != null && WhatIsNew.Equals(other.WhatIsNew)));
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail, since GetType matched on the line above.
            return Equals((ProductUpdates_Products_Items_ProductPlugin)obj);
        }

        public override int GetHashCode()
        {
            // unchecked keeps the 397 multiplications from throwing on overflow in a checked
            // build; they wrap instead.
            unchecked
            {
                // Starting from 5, each hash is multiplied by 397 and XORed in. For example, a
                // first hash of 1 gives 5 ^ 397 = 392.
                var hash = 5;
                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if (Licenses is not null)
                {
                    // Because XOR is order-free, two license lists with the same items in
                    // different orders hash alike.
                    foreach (global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses _item in Licenses)
                    {
                        hash ^= 397 * _item.GetHashCode();
                    }
                }
                hash ^= 397 * ProductVersionType.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                // Every plugin asset's hash is folded in the same way as each license's hash.
                foreach (global::Dorbeza.CosmosV2.IProductQuery_Products_Items_PluginAssets _item in PluginAssets)
                {
                    hash ^= 397 * _item.GetHashCode();
                }
                
                // A null WinProps or WhatIsNew is skipped, leaving the hash as it was.
                if (WinProps is not null)
                {
                    hash ^= 397 * WinProps.GetHashCode();
                }
                
                if(WhatIsNew is not null)
                {
                    hash ^= 397 * WhatIsNew.GetHashCode();
                }

                return hash;
            }
        }
    }
}
