/*
 * Represents one product item that holds a list of tutorial assets on top of the common product
 * fields, and implements three interfaces so it can be used through any of those views. Instances
 * are immutable and compared by value. The typed Equals checks each field, comparing the licenses
 * and tutorial assets through the library's sequence helper, and GetHashCode folds the same fields
 * into an integer with 397 as the shared multiplier.
 */
#nullable enable

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductQuery_Products_Items_ProductTutorial : global::System.IEquatable<ProductQuery_Products_Items_ProductTutorial>, IProductQuery_Products_Items, IProductTutorialStub, IProductBaseStub
    {
        /// <summary>
        /// Stores references exactly as passed. The two lists are not copied, so a caller that
        /// later changes one changes this object's equality and hash.
        /// </summary>
        public ProductQuery_Products_Items_ProductTutorial(global::System.String __typename, global::System.String id, global::Dorbeza.CosmosV2.ProductType productType, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, global::System.String iconImageUrl, global::System.String title, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_TutorialAssets> tutorialAssets, global::System.String? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            TutorialAssets = tutorialAssets;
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

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_TutorialAssets> TutorialAssets { get; }

        public global::System.String? Subtitle { get; }

        public virtual global::System.Boolean Equals(ProductQuery_Products_Items_ProductTutorial? other)
        {
            if (other == null) return false;
            if (object.ReferenceEquals(this, other)) return true;
            // Together with the null and reference checks above, this type test lets the field
            // comparison below assume a non-null object of exactly this class.
            if (other.GetType() != GetType()) return false;

            // String fields use string.Equals, an ordinal, case-sensitive comparison. Only
            // Subtitle is checked for null first, so it alone may be null on either side.
            return __typename.Equals(other.__typename) &&
                   Id.Equals(other.Id) &&
                   ProductType.Equals(other.ProductType) &&
                   Partner.Equals(other.Partner) &&
                   global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                   ProductVersionType.Equals(other.ProductVersionType) &&
                   IconImageUrl.Equals(other.IconImageUrl) &&
                   Title.Equals(other.Title) &&
                   global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(TutorialAssets, other.TutorialAssets) &&
                   (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null) return false;
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;

            return Equals((ProductQuery_Products_Items_ProductTutorial)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Begins at 5, and one field hash of 1 would turn it into 5 ^ 397 = 392. unchecked
                // makes each 397 product wrap on overflow rather than throw.
                var hash = 5;

                // On .NET Core and later, string hashes are randomized per process, so this result
                // differs between runs and suits in-memory lookups only.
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
                // TutorialAssets is iterated without the null guard that Licenses gets, so it must
                // be non-null. An empty list contributes nothing.
                foreach(var hash_ProductQuery_Products_Items_TutorialAssets in TutorialAssets)
                {
                hash ^= 397 * hash_ProductQuery_Products_Items_TutorialAssets.GetHashCode();
                }
                if (Subtitle != null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }

                // The result is the running XOR of all terms, with no final mixing step.
                return hash;
            }
        }
    }
}
