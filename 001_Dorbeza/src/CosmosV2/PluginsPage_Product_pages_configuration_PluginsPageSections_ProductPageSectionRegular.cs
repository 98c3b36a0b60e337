/*
 * Holds one regular product page section as an immutable value: the constructor stores the title,
 * card style, card list and shuffle flag, and every property is get-only afterwards. Equality is
 * by value, so two instances built from the same data compare equal. GetHashCode mixes the same
 * fields as Equals, so the two agree when instances are used as set or dictionary keys. The typed
 * Equals does the field-by-field work, and the object overload only screens null, identity and
 * runtime type before handing off to it.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular : global::System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular>, IPluginsPage_Product_pages_configuration_PluginsPageSections, IProductPageSectionFields, IProductPageSectionRegularFields
    {
        /// <summary>
        /// Stores each argument as given, with no checks and no copy of the card list. A null title
        /// makes both Equals and GetHashCode throw, and a null card list makes GetHashCode throw
        /// when it enumerates the list.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular(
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

        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact runtime type must match, so an instance of a derived class never equals
            // one of this class, even when every field is the same.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Fields are compared in declaration order and the chain stops at the first mismatch.
            // Two null SelfContainedTitle values count as equal, card lists are compared as
            // sequences through the library helper, and the static object.Equals call treats two
            // null IsShuffled values as equal.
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

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionRegular)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from 5 and XORs in 397 times each field's hash, wrapping on overflow
                // inside unchecked. Because XOR ignores order, the same cards in another order
                // give the same hash, while Equals still tells them apart.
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
                    // A true flag adds 397 (bool hash 1), but false adds 397 × 0 = 0. That is the
                    // same as skipping a null, so false and null hash alike and only Equals
                    // separates them.
                    hashCode ^= (397 * IsShuffled.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
