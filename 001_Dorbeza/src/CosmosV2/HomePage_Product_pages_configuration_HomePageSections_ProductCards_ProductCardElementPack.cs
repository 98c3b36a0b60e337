/*
 * Holds an immutable product card that adds element pack properties to the shared card fields
 * (type name, cover and icon URLs, title, product), and gives it value equality over all six. The
 * untyped Equals filters on exact runtime type before delegating to the typed overload, which
 * compares fields one by one. GetHashCode mixes the same six fields, so cards that Equals calls
 * equal hash alike.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack : global::System.IEquatable<global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack>, global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards, global::Dorbeza.CosmosV2.IProductCardFields, global::Dorbeza.CosmosV2.IProductCardBaseFields, global::Dorbeza.CosmosV2.IProductCardElementPackFields
    {
        /// <summary>
        /// ElementPackProps is stored as passed, like the other arguments. Both Equals and
        /// GetHashCode call methods on it, so it has to be non-null.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack(global::System.String __typename, global::System.String coverImageUrl, global::System.String iconImageUrl, global::System.String title, global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product, global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps elementPackProps)
        {
            this.__typename = __typename;
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            ElementPackProps = elementPackProps;
        }

        public global::System.String __typename { get; }

        public global::System.String CoverImageUrl { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        public global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack? other)
        {
            if (other is null)
            {
                return false;
            }

            // ElementPackProps is compared last through its own Equals, so how deep that
            // comparison goes depends on the implementing type. The cheaper string checks above
            // run first and can end the comparison early.
            return ReferenceEquals(this, other) ||
                (other.GetType() == GetType()) &&
                __typename.Equals(other.__typename) &&
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product) &&
                ElementPackProps.Equals(other.ElementPackProps);
        }

        /// <summary>
        /// Returns false for null or for any other runtime type before casting, including another
        /// card class that shares these fields.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            return ReferenceEquals(this, obj) ||
                (obj.GetType() == GetType() && Equals((global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack)obj));
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // As an example of the mixing, take only the seed 5 and one term whose hash is 1.
                // The result is 5 ^ 397 = 392, since 397 is binary 110001101 and 5 is 101.
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * CoverImageUrl.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                hashCode ^= 397 * Product.GetHashCode();
                hashCode ^= 397 * ElementPackProps.GetHashCode();
                return hashCode;
            }
        }
    }
}
