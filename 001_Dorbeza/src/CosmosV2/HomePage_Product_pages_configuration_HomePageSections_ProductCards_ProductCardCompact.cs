/*
 * Holds one immutable product card read from a home page query result: a type name, cover and icon
 * image URLs, a title and a nested product, all fixed at construction. Value equality lets two
 * cards built from the same data compare and hash alike, and the untyped Equals checks the runtime
 * type before deferring to the typed one.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact : global::System.IEquatable<global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact>, global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards, global::Dorbeza.CosmosV2.IProductCardFields, global::Dorbeza.CosmosV2.IProductCardBaseFields
    {
        /// <summary>
        /// Assigns each argument unchanged and checks none for null. Equals and GetHashCode later
        /// call methods on the four strings and on Product, so a null here makes those calls throw.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact(global::System.String __typename, global::System.String coverImageUrl, global::System.String iconImageUrl, global::System.String title, global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            this.__typename = __typename;
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public global::System.String __typename { get; }

        public global::System.String CoverImageUrl { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        public global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact? other)
        {
            if (other is null)
            {
                return false;
            }

            // Identity short-circuits to true. Otherwise the runtime types must match exactly, so
            // a derived instance never equals a base one, and the fields are compared left to
            // right until the first mismatch.
            return ReferenceEquals(this, other) ||
                (other.GetType() == GetType()) &&
                __typename.Equals(other.__typename) &&
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            return ReferenceEquals(this, obj) ||
                (obj.GetType() == GetType() && Equals((global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact)obj));
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Starts at 5 and XORs in 397 times each field hash, with overflow wrapping under
                // unchecked. For example, a lone field hash of 2 would give 5 ^ 794 = 799.
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * CoverImageUrl.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                hashCode ^= 397 * Product.GetHashCode();
                return hashCode;
            }
        }
    }
}
