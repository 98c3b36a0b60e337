/*
 * Represents one product item from a query result as an immutable value whose fields are set once
 * by the constructor. The typed Equals, the object Equals and GetHashCode together give it value
 * semantics, so two separately built items with the same data match in sets, dictionaries and list
 * comparisons. Equals and GetHashCode read the same fields, so a field added to one must be added
 * to the other, or equal objects could hash differently.
 */
#nullable enable

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductQuery_Products_Items_ProductApi : global::System.IEquatable<ProductQuery_Products_Items_ProductApi>, IProductQuery_Products_Items, IProductBaseStub
    {
        /// <summary>
        /// Stores each argument as given, with no checks. A null for a non-nullable reference such
        /// as id or title is kept and only fails, with a NullReferenceException, once Equals or
        /// GetHashCode calls a method on it.
        /// </summary>
        public ProductQuery_Products_Items_ProductApi(global::System.String __typename, global::System.String id, global::Dorbeza.CosmosV2.ProductType productType, global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, global::System.String iconImageUrl, global::System.String title, global::System.String? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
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

        public global::System.String? Subtitle { get; }

        public virtual global::System.Boolean Equals(ProductQuery_Products_Items_ProductApi? other)
        {
            if (other == null) return false;
            if (object.ReferenceEquals(this, other)) return true;
            // Demands the exact runtime type, so an instance of a derived class never equals an
            // instance of this class, even with identical fields.
            if (other.GetType() != GetType()) return false;

            // Stops at the first differing field. The subtitle clause counts two nulls as equal
            // and a null against a value as unequal.
            return __typename.Equals(other.__typename) &&
                   Id.Equals(other.Id) &&
                   ProductType.Equals(other.ProductType) &&
                   Partner.Equals(other.Partner) &&
                   global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                   ProductVersionType.Equals(other.ProductVersionType) &&
                   IconImageUrl.Equals(other.IconImageUrl) &&
                   Title.Equals(other.Title) &&
                   (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null) return false;
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;

            return Equals((ProductQuery_Products_Items_ProductApi)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets each product wrap rather than throw: a field hash of 10,000,000 times
            // 397 is 3,970,000,000, which wraps to -324,967,296.
            unchecked
            {
                var hash = 5;

                hash ^= 397 * __typename.GetHashCode();
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();

                if (Licenses != null)
                {
                    // Every element shares the multiplier 397 and XOR ignores order, so reordering
                    // the licenses keeps the hash. Two equal licenses cancel to zero, so the list
                    // hashes like an empty one.
                    foreach(var hash_ProductQuery_Products_Items_Licenses in Licenses)
                    {
                    hash ^= 397 * hash_ProductQuery_Products_Items_Licenses.GetHashCode();
                    }
                }

                hash ^= 397 * ProductVersionType.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                if (Subtitle != null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }

                return hash;
            }
        }
    }
}
