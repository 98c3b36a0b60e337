/*
 * Represents a product pages configuration whose content is a list of library page sections, kept
 * as immutable values. The section list can hold a dynamic section, driven by ordering, partner
 * and filter settings, or a regular section with a fixed card style. Each class takes all of its
 * data through the constructor and exposes it through get-only properties. Comparing two
 * configurations walks their section lists in order and defers to each section's own Equals, and
 * hashing XORs together the per-section hashes.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Wrapper whose only state is the LibrariesPageSections list, so its equality and hash come
    /// entirely from that list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ValvaRenPage_Product_pages_configuration_ProductPagesConfiguration : global::System.IEquatable<ValvaRenPage_Product_pages_configuration_ProductPagesConfiguration>, IValvaRenPage_Product_pages_configuration
    {
        /// <summary>
        /// Keeps the caller's list reference as is and does no null check. GetHashCode later
        /// enumerates this list and throws if it is null.
        /// </summary>
        public ValvaRenPage_Product_pages_configuration_ProductPagesConfiguration(IReadOnlyList<IValvaRenPage_Product_pages_configuration_LibrariesPageSections> librariesPageSections)
        {
            LibrariesPageSections = librariesPageSections;
        }

        public IReadOnlyList<IValvaRenPage_Product_pages_configuration_LibrariesPageSections> LibrariesPageSections { get; }

        public virtual bool Equals(ValvaRenPage_Product_pages_configuration_ProductPagesConfiguration? other)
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

            // The null, identity and runtime-type checks above must all pass before this sequence
            // comparison runs. Element-level matching is decided by the section classes' Equals.
            return StrawberryShake.Internal.ComparisonHelper.SequenceEqual(LibrariesPageSections, other.LibrariesPageSections);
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

            return Equals((ValvaRenPage_Product_pages_configuration_ProductPagesConfiguration)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts at 5 and folds in 397 × each section hash with XOR. For example, an empty
                // list returns 5, and a list holding sections a and b hashes the same as one
                // holding b and a.
                var hashCode = 5;
                foreach (var item in LibrariesPageSections)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Dynamic library section. It shares the title, card and shuffle fields with the regular
    /// shape, and adds the search ordering, partner id and filter values, all of which count in
    /// equality and hashing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic : global::System.IEquatable<ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic>, IValvaRenPage_Product_pages_configuration_LibrariesPageSections, IProductPageSectionFields, IProductPageSectionDynamicFields
    {
        /// <summary>
        /// Copies the eleven arguments into properties with no checks. Nullable arguments are
        /// handled later by guarded comparisons, while a null title or card list only surfaces when
        /// Equals or GetHashCode uses it.
        /// </summary>
        public ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic(string __typename, string title, string selfContainedTitle, ProductPageDynamicSectionCardStyle dynamicCardStyle, IReadOnlyList<IHomePage_Product_pages_configuration_HomePageSections_ProductCards> productCards, bool? isShuffled, ProductSearchOrdering ordering, string partnerId, ProductSearchPriceFilter priceFilter, ProductSearchOnSaleFilter? onSaleFilter, ProductType? productType)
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

        public virtual bool Equals(ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Only an object of exactly this runtime type can compare equal. Instances of a
            // subclass are rejected here even when all fields match.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Evaluates left to right and stops at the first differing field. The optional title,
            // PartnerId, OnSaleFilter and ProductType each accept null on both sides as a match,
            // the card lists must match as sequences, and the shuffle flag goes through static
            // object.Equals.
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

            return Equals((ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hash seed of 5, after which each field contributes 397 × its hash through XOR.
                // Arithmetic wraps on overflow because of unchecked.
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                hashCode ^= (397 * Title.GetHashCode());
                if (SelfContainedTitle != null)
                {
                    hashCode ^= (397 * SelfContainedTitle.GetHashCode());
                }

                hashCode ^= (397 * DynamicCardStyle.GetHashCode());
                // The same card object appearing twice cancels itself out, since x ^ x = 0. A list
                // with two copies of card c therefore hashes like an empty list, while Equals
                // still tells the two lists apart.
                foreach (var item in ProductCards)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                // true contributes 397 (bool hash 1) and false contributes 0. False therefore
                // hashes exactly like a null flag, and only Equals separates them.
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
    /// Regular library section: the shared title fields plus a card style and a list of the _1 card
    /// type, with no search ordering or filters.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular : global::System.IEquatable<ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular>, IValvaRenPage_Product_pages_configuration_LibrariesPageSections, IProductPageSectionFields, IProductPageSectionRegularFields
    {
        /// <summary>
        /// Stores the six arguments without checks. Only SelfContainedTitle and IsShuffled are
        /// null-guarded in Equals and GetHashCode.
        /// </summary>
        public ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular(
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

        public virtual bool Equals(ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular? other)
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

            // Compares in order the type name, title, optional self-contained title, card style,
            // card sequence and shuffle flag, returning false at the first field that differs.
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

            return Equals((ValvaRenPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionRegular)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeds with 5 and XORs in 397 × each field hash. Null optional fields are
                // skipped, and reordering the cards leaves the result unchanged.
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

                // A null flag is skipped and false adds 397 × 0 = 0, so both leave the hash as it
                // was. A true flag adds 397.
                if (IsShuffled != null)
                {
                    hashCode ^= (397 * IsShuffled.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
