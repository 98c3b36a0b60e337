/*
 * Holds an immutable hero card with the same six fields and value equality as the unsuffixed hero
 * card. It implements the ProductCards_1 interface that the regular section's ProductCards list
 * holds. Equals demands an exact runtime type, so a hero card of the other variant with identical
 * data is still unequal to this one.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1 : global::System.IEquatable<global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1>, global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1, global::Dorbeza.CosmosV2.IProductCardFields, global::Dorbeza.CosmosV2.IProductCardBaseFields, global::Dorbeza.CosmosV2.IProductCardHeroFields
    {
        /// <summary>
        /// Assigns the six arguments directly. No property has a setter, so the values read by
        /// Equals and GetHashCode never change after this returns.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1(global::System.String __typename, global::System.String coverImageUrl, global::System.String iconImageUrl, global::System.String title, global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product, global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps heroProps)
        {
            this.__typename = __typename;
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            HeroProps = heroProps;
        }

        public global::System.String __typename { get; }

        public global::System.String CoverImageUrl { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        public global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1? other)
        {
            if (other is null)
            {
                return false;
            }

            // Fields are compared in constructor order, and && stops at the first mismatch. A
            // title difference is therefore found without comparing Product or HeroProps.
            return ReferenceEquals(this, other) ||
                (other.GetType() == GetType()) &&
                __typename.Equals(other.__typename) &&
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product) &&
                HeroProps.Equals(other.HeroProps);
        }

        /// <summary>
        /// Overrides object.Equals so callers holding an object reference get the same field
        /// comparison. Null and other runtime types yield false before the cast.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            return ReferenceEquals(this, obj) ||
                (obj.GetType() == GetType() && Equals((global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1)obj));
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // A field added to this hash must also be compared in Equals. Otherwise, two cards
                // that Equals calls equal could hash differently.
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * CoverImageUrl.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                hashCode ^= 397 * Product.GetHashCode();
                hashCode ^= 397 * HeroProps.GetHashCode();
                return hashCode;
            }
        }
    }
}
