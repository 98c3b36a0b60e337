/*
 * Holds one immutable dynamic product section from a home page query: titles, a card style, a list
 * of cards and search settings such as ordering, partner id, price and on-sale filters and product
 * type. Equals and GetHashCode treat the section as a value, handling each optional field so that
 * two absent values count as equal. The card list comparison is delegated to StrawberryShake's
 * ComparisonHelper.SequenceEqual, while hashing relies on each card's own GetHashCode.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic : global::System.IEquatable<global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic>, global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections, global::Dorbeza.CosmosV2.IProductPageSectionFields, global::Dorbeza.CosmosV2.IProductPageSectionDynamicFields
    {
        /// <summary>
        /// The nullable parameters may be null, and the rest are stored unchecked. Equals calls
        /// Title.Equals directly and GetHashCode enumerates ProductCards, so a null in either
        /// throws there.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic(global::System.String __typename, global::System.String title, global::System.String? selfContainedTitle, global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle dynamicCardStyle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> productCards, global::System.Boolean? isShuffled, global::Dorbeza.CosmosV2.ProductSearchOrdering ordering, global::System.String partnerId, global::Dorbeza.CosmosV2.ProductSearchPriceFilter priceFilter, global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? onSaleFilter, global::Dorbeza.CosmosV2.ProductType? productType)
        {
            this.__typename = __typename;
            Title = title;
            SelfContainedTitle = selfContainedTitle;
            DynamicCardStyle = dynamicCardStyle;
            ProductCards = productCards;
            IsShuffled = isShuffled;
            Ordering = ordering;
            PartnerId = partnerId;
            PriceFilter = priceFilter;
            OnSaleFilter = onSaleFilter;
            ProductType = productType;
        }

        public global::System.String __typename { get; }

        public global::System.String Title { get; }

        public global::System.String? SelfContainedTitle { get; }

        public global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> ProductCards { get; }

        public global::System.Boolean? IsShuffled { get; }

        public global::Dorbeza.CosmosV2.ProductSearchOrdering Ordering { get; }

        public global::System.String PartnerId { get; }

        public global::Dorbeza.CosmosV2.ProductSearchPriceFilter PriceFilter { get; }

        public global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? OnSaleFilter { get; }

        public global::Dorbeza.CosmosV2.ProductType? ProductType { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic? other)
        {
            if (other is null)
            {
                return false;
            }

            // After the identity and type checks, optional fields follow one rule: two missing
            // values are equal and one missing is unequal. For SelfContainedTitle and PartnerId,
            // null on this side passes only if the other is null too, and a non-null string
            // returns false against a null. IsShuffled goes through static object.Equals on the
            // boxed values with the same outcome. The two nullable structs test HasValue first.
            return ReferenceEquals(this, other) ||
                (other.GetType() == GetType()) &&
                __typename.Equals(other.__typename) &&
                Title.Equals(other.Title) &&
                ((SelfContainedTitle is null && other.SelfContainedTitle is null) ||
                    (SelfContainedTitle is not null && SelfContainedTitle.Equals(other.SelfContainedTitle))) &&
                DynamicCardStyle.Equals(other.DynamicCardStyle) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>(ProductCards, other.ProductCards) &&
                Equals(IsShuffled, other.IsShuffled) &&
                Ordering.Equals(other.Ordering) &&
                ((PartnerId is null && other.PartnerId is null) ||
                    (PartnerId is not null && PartnerId.Equals(other.PartnerId))) &&
                PriceFilter.Equals(other.PriceFilter) &&
                ((!OnSaleFilter.HasValue && !other.OnSaleFilter.HasValue) ||
                    (OnSaleFilter.HasValue && OnSaleFilter.Equals(other.OnSaleFilter))) &&
                ((!ProductType.HasValue && !other.ProductType.HasValue) ||
                    (ProductType.HasValue && ProductType.Equals(other.ProductType)));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            // This is the untyped entry point: null and other runtime types return false, then the
            // typed comparison runs.
            return ReferenceEquals(this, obj) ||
                (obj.GetType() == GetType() && Equals((global::Dorbeza.CosmosV2.HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic)obj));
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Required fields always add a term, while each optional one adds a term only when
                // present. A missing value thus leaves the hash as if the field did not exist,
                // matching Equals treating two missing values as equal.
                var hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                if (SelfContainedTitle is not null)
                {
                    hashCode ^= 397 * SelfContainedTitle.GetHashCode();
                }

                hashCode ^= 397 * DynamicCardStyle.GetHashCode();
                // Every card is folded with the same factor, so reordering the list leaves the
                // hash unchanged. A card that appears twice cancels itself: cards [a, a] add
                // nothing, the same as an empty list.
                foreach (var item in ProductCards)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                if (IsShuffled.HasValue)
                {
                    // On a nullable that has a value, GetHashCode returns the hash of the
                    // underlying bool.
                    hashCode ^= 397 * IsShuffled.GetHashCode();
                }

                hashCode ^= 397 * Ordering.GetHashCode();
                if (PartnerId is not null)
                {
                    hashCode ^= 397 * PartnerId.GetHashCode();
                }

                hashCode ^= 397 * PriceFilter.GetHashCode();
                if (OnSaleFilter.HasValue)
                {
                    hashCode ^= 397 * OnSaleFilter.GetHashCode();
                }

                if (ProductType.HasValue)
                {
                    hashCode ^= 397 * ProductType.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
