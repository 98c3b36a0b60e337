/*
 * Wraps a product query's result as two immutable lists, the product items and the invalid product
 * references, and gives the wrapper value equality. Equals compares both lists through the
 * library's sequence helper, and GetHashCode XORs in each element's own hash. The elements'
 * classes, such as the product item classes above, therefore define how their entries compare and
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
    public class ProductQuery_Products_ProductsResponse : global::System.IEquatable<ProductQuery_Products_ProductsResponse>, IProductQuery_Products
    {
        /// <summary>
        /// Keeps both list references unchanged. Neither list is null-checked here, yet GetHashCode
        /// loops over both, so both must be non-null.
        /// </summary>
        public ProductQuery_Products_ProductsResponse(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items> items, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_InvalidProductRefs> invalidProductRefs)
        {
            Items = items;
            InvalidProductRefs = invalidProductRefs;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_Items> Items { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductQuery_Products_InvalidProductRefs> InvalidProductRefs { get; }

        public virtual global::System.Boolean Equals(ProductQuery_Products_ProductsResponse? other)
        {
            if (other == null) return false;
            if (object.ReferenceEquals(this, other)) return true;
            if (other.GetType() != GetType()) return false;

            // Compares Items first and only then InvalidProductRefs, both through the same helper
            // used for nested lists in the item classes.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items) &&
                   global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(InvalidProductRefs, other.InvalidProductRefs);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null) return false;
            if (object.ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;

            return Equals((ProductQuery_Products_ProductsResponse)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Items and invalid references share the multiplier 397, so the hash ignores which
                // list an element sits in and in what order. A pair of empty lists leaves the seed
                // 5.
                foreach(var hash_ProductQuery_Products_Items in Items)
                {
                hash ^= 397 * hash_ProductQuery_Products_Items.GetHashCode();
                }
                foreach(var hash_ProductQuery_Products_InvalidProductRefs in InvalidProductRefs)
                {
                hash ^= 397 * hash_ProductQuery_Products_InvalidProductRefs.GetHashCode();
                }

                return hash;
            }
        }
    }
}
