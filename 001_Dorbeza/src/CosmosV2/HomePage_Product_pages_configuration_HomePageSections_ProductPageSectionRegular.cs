/*
 * Holds one immutable regular product section: a title, an optional self-contained title, a card
 * style, a list of cards and an optional shuffle flag. Its card list holds the ProductCards_1
 * interface, implemented by the suffixed card classes, whereas the dynamic section's list holds
 * the unsuffixed one. Equality and hashing work by value, with the same handling of absent values
 * as the dynamic section.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular : global::System.IEquatable<global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular>, global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections, global::Dorbeza.CosmosV2.IProductPageSectionFields, global::Dorbeza.CosmosV2.IProductPageSectionRegularFields
    {
        /// <summary>
        /// selfContainedTitle and isShuffled may be null. Title and productCards are used without
        /// null checks by Equals and GetHashCode.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular(global::System.String __typename, global::System.String title, global::System.String? selfContainedTitle, global::Dorbeza.CosmosV2.ProductCardStyle cardStyle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> productCards, global::System.Boolean? isShuffled)
        {
            this.__typename = __typename;
            Title = title;
            SelfContainedTitle = selfContainedTitle;
            CardStyle = cardStyle;
            ProductCards = productCards;
            IsShuffled = isShuffled;
        }

        public global::System.String __typename { get; }

        public global::System.String Title { get; }

        public global::System.String? SelfContainedTitle { get; }

        public global::Dorbeza.CosmosV2.ProductCardStyle CardStyle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> ProductCards { get; }

        public global::System.Boolean? IsShuffled { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular? other)
        {
            if (other is null)
            {
                return false;
            }

            // SelfContainedTitle compares equal when both sides are null and unequal when only one
            // is. IsShuffled goes through static object.Equals, which boxes both values so two
            // nulls are equal and one null is not. The card list comparison is delegated to
            // ComparisonHelper.SequenceEqual.
            return ReferenceEquals(this, other) ||
                (other.GetType() == GetType()) &&
                __typename.Equals(other.__typename) &&
                Title.Equals(other.Title) &&
                ((SelfContainedTitle is null && other.SelfContainedTitle is null) ||
                    (SelfContainedTitle is not null && SelfContainedTitle.Equals(other.SelfContainedTitle))) &&
                CardStyle.Equals(other.CardStyle) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>(ProductCards, other.ProductCards) &&
                Equals(IsShuffled, other.IsShuffled);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            return ReferenceEquals(this, obj) ||
                (obj.GetType() == GetType() && Equals((global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular)obj));
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Required fields always add a term, while SelfContainedTitle and IsShuffled add
                // one only when present. This keeps hashing consistent with Equals treating two
                // absent values as equal.
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                if (SelfContainedTitle is not null)
                {
                    hashCode ^= 397 * SelfContainedTitle.GetHashCode();
                }

                hashCode ^= 397 * CardStyle.GetHashCode();
                // Each card adds 397 times its hash. With two cards whose hashes are 1 and 2, the
                // list adds 397 ^ 794, which is 663, and the same pair in reverse order adds the
                // same.
                foreach (var item in ProductCards)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                if (IsShuffled.HasValue)
                {
                    hashCode ^= 397 * IsShuffled.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
