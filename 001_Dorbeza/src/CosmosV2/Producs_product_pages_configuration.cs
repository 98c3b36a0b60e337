/*
 * Models one product pages configuration result as immutable values. A container keeps an ordered
 * list of page sections, and two section shapes can sit in that list: a dynamic one carrying
 * search ordering, a partner id and price, on-sale and product-type filters, and a regular one
 * carrying a card style. Each class is filled once through its constructor and exposes only
 * get-only properties. Value equality flows downward: the container compares its sections as a
 * sequence, which reaches each section's typed Equals, and its hash XORs together the hashes the
 * sections compute for themselves.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Top-level value for this page's configuration. It carries nothing but the section list, so
    /// two instances differ only through that list's contents and order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ElementsPage_Product_pages_configuration_ProductPagesConfiguration : global::System.IEquatable<ElementsPage_Product_pages_configuration_ProductPagesConfiguration>, IElementsPage_Product_pages_configuration
    {
        /// <summary>
        /// Keeps the given list reference without copying it or checking it for null. A null list
        /// makes GetHashCode throw when it enumerates.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ProductPagesConfiguration(IReadOnlyList<IElementsPage_Product_pages_configuration_ElementsPageSections> elementsPageSections)
        {
            ElementsPageSections = elementsPageSections;
        }

        public IReadOnlyList<IElementsPage_Product_pages_configuration_ElementsPageSections> ElementsPageSections { get; }

        public virtual bool Equals(ElementsPage_Product_pages_configuration_ProductPagesConfiguration? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // After the null, identity and exact-type checks, equality rests only on the two
            // section lists matching as sequences through the library helper. Judging each pair of
            // elements is left to the section classes' own Equals.
            return StrawberryShake.Internal.ComparisonHelper.SequenceEqual(ElementsPageSections, other.ElementsPageSections);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((ElementsPage_Product_pages_configuration_ProductPagesConfiguration)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeds with 5 and XORs in 397 times each section hash, so an empty list hashes to
                // 5. XOR is order-blind, so the same sections in another order hash the same,
                // while Equals still separates them.
                var hashCode = 5;
                foreach (var item in ElementsPageSections)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Dynamic section shape. Besides the shared title fields and a card list of the non-suffixed
    /// card type, it holds the ordering, partner and filter values, and every one of them takes
    /// part in equality and hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic>, IElementsPage_Product_pages_configuration_ElementsPageSections, IProductPageSectionFields, IProductPageSectionDynamicFields
    {
        /// <summary>
        /// Stores all eleven arguments unchanged and validates none of them. A null title is only
        /// noticed when Equals or GetHashCode calls a method on it, and a null card list when
        /// GetHashCode enumerates it.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic(string __typename, string title, string selfContainedTitle, ProductPageDynamicSectionCardStyle dynamicCardStyle, IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards> productCards, bool? isShuffled, ProductSearchOrdering ordering, string partnerId, ProductSearchPriceFilter priceFilter, ProductSearchOnSaleFilter? onSaleFilter, ProductType? productType)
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

        public string __typename { get; }

        public string Title { get; }

        public string? SelfContainedTitle { get; }

        public ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }

        /// <summary>
        /// Six focused product cards to show in the page section.
        /// </summary>
        public IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards> ProductCards { get; }

        /// <summary>
        /// Whether to shuffle the page section every time the user views the page.
        /// </summary>
        public bool? IsShuffled { get; }

        public ProductSearchOrdering Ordering { get; }

        public string PartnerId { get; }

        public ProductSearchPriceFilter PriceFilter { get; }

        public ProductSearchOnSaleFilter? OnSaleFilter { get; }

        public ProductType? ProductType { get; }

        public virtual bool Equals(ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requires the same runtime type, so a derived instance never equals a plain one, even
            // with identical fields.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Checks fields in declaration order and stops at the first difference.
            // SelfContainedTitle, PartnerId, OnSaleFilter and ProductType each treat two nulls as
            // equal, cards are compared as sequences, and IsShuffled goes through static
            // object.Equals, so null matches null.
            return __typename.Equals(other.__typename) && Title.Equals(other.Title) && (SelfContainedTitle == null && other.SelfContainedTitle == null || SelfContainedTitle != null && SelfContainedTitle.Equals(other.SelfContainedTitle)) && DynamicCardStyle.Equals(other.DynamicCardStyle) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(ProductCards, other.ProductCards) && Equals(IsShuffled, other.IsShuffled) && Ordering.Equals(other.Ordering) && (PartnerId == null && other.PartnerId == null || PartnerId != null && PartnerId.Equals(other.PartnerId)) && PriceFilter.Equals(other.PriceFilter) && (OnSaleFilter == null && other.OnSaleFilter == null || OnSaleFilter != null && OnSaleFilter.Equals(other.OnSaleFilter)) && (ProductType == null && other.ProductType == null || ProductType != null && ProductType.Equals(other.ProductType));
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same scheme as the other classes: seed 5, then XOR in 397 × each field
                // hash, with overflow wrapping silently under unchecked. The null-guarded fields
                // below add nothing when null.
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                hashCode ^= (397 * Title.GetHashCode());
                if (SelfContainedTitle != null)
                {
                    hashCode ^= (397 * SelfContainedTitle.GetHashCode());
                }

                hashCode ^= (397 * DynamicCardStyle.GetHashCode());
                // If the same card object appears twice, its two 397 × h terms cancel under XOR,
                // so the list hashes as if neither copy were present. Equals still counts both.
                foreach (var item in ProductCards)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                // A true flag adds 397 (bool hash 1), while false adds 397 × 0 = 0, which matches
                // the skipped null case. Only Equals tells false from null.
                if (IsShuffled != null)
                {
                    hashCode ^= (397 * IsShuffled.GetHashCode());
                }

                hashCode ^= (397 * Ordering.GetHashCode());
                if (PartnerId != null)
                {
                    hashCode ^= (397 * PartnerId.GetHashCode());
                }

                hashCode ^= (397 * PriceFilter.GetHashCode());
                if (OnSaleFilter != null)
                {
                    hashCode ^= (397 * OnSaleFilter.GetHashCode());
                }

                if (ProductType != null)
                {
                    hashCode ^= (397 * ProductType.GetHashCode());
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Regular section shape: the shared title fields plus a card style and a card list of the _1
    /// card type. It carries no ordering, partner or filter values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular>, IElementsPage_Product_pages_configuration_ElementsPageSections, IProductPageSectionFields, IProductPageSectionRegularFields
    {
        /// <summary>
        /// Assigns the six arguments as given, with no checks. SelfContainedTitle and IsShuffled
        /// may be null and are guarded in both Equals and GetHashCode, but the remaining fields get
        /// no null guard there.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular(
            string __typename,
            string title,
            string selfContainedTitle,
            ProductCardStyle cardStyle,
            IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> productCards,
            bool? isShuffled)
        {
            this.__typename = __typename;
            Title = title;
            SelfContainedTitle = selfContainedTitle;
            CardStyle = cardStyle;
            ProductCards = productCards;
            IsShuffled = isShuffled;
        }

        public string __typename { get; }

        public string Title { get; }

        public string? SelfContainedTitle { get; }

        public ProductCardStyle CardStyle { get; }

        /// <summary>
        /// Three focused product cards to show in the page section.
        /// </summary>
        public IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> ProductCards { get; }

        /// <summary>
        /// Whether to shuffle the page section every time the user views the page.
        /// </summary>
        public bool? IsShuffled { get; }

        public virtual bool Equals(ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Compares the type name, title, optional self-contained title, card style, the cards
            // as a sequence and then the nullable shuffle flag, stopping at the first mismatch.
            return __typename.Equals(other.__typename) && Title.Equals(other.Title) && (SelfContainedTitle == null && other.SelfContainedTitle == null || SelfContainedTitle != null && SelfContainedTitle.Equals(other.SelfContainedTitle)) && CardStyle.Equals(other.CardStyle) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(ProductCards, other.ProductCards) && Equals(IsShuffled, other.IsShuffled);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeds with 5, then XORs in 397 × each field hash. The optional title and the
                // shuffle flag are skipped when null, so a null adds the same nothing as a value
                // whose hash is 0.
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                hashCode ^= (397 * Title.GetHashCode());
                if (SelfContainedTitle != null)
                {
                    hashCode ^= (397 * SelfContainedTitle.GetHashCode());
                }

                hashCode ^= (397 * CardStyle.GetHashCode());
                foreach (var item in ProductCards)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                if (IsShuffled != null)
                {
                    hashCode ^= (397 * IsShuffled.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
