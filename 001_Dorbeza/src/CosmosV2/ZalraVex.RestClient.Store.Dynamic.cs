/*
 * Immutable result objects for the apps page, the plugins page and the price part of a product
 * card, each with value equality. Data runs downward. AppsPageResult or PluginsPageResult holds
 * one page configuration, and that holds a read-only list of sections. A section is either a
 * dynamic one, which carries search settings and optional product cards, or a regular one, which
 * carries a card style and cards. License prices hold a required base price and an optional
 * discount price. Each type sets its properties only in its constructor. Equals compares field by
 * field and needs the exact same runtime type. GetHashCode XORs 397 times each field's hash into a
 * start value of 5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using StrawberryShake;

#nullable enable

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Price pair with a required base price and an optional discount. It implements both a
    /// page-specific price interface and ILicensePrices, so callers can use either view. Equality
    /// requires the same runtime class, so an instance never equals a LicensePrices object with the
    /// same fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1
        : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1>
        , global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1
        , global::Dorbeza.CosmosV2.ILicensePrices
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            // The constructor does no null check. Equals and GetHashCode call methods on BasePrice
            // directly, so a null here would throw there rather than at construction.
            BasePrice = basePrice;
            // Null is allowed and means there is no discount. Equals and GetHashCode both treat
            // null as a real state, not an error.
            DiscountPrice = discountPrice;
        }

        public global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        /// <summary>
        /// Checks run cheapest first: null, then the same reference, then the exact runtime type,
        /// and only then the fields. A derived class instance therefore never equals a base
        /// instance, and the result stays symmetric.
        /// </summary>
        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // GetType is used rather than an "is" test, so equality cannot hold between a base and
            // a derived class in one direction only.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The base prices must match. The discounts must then be both null, or non-null and
            // equal. If this side has a discount and the other has null, the result is false
            // through DiscountPrice.Equals(null), not by an exception.
            return BasePrice.Equals(other.BasePrice) &&
            ((DiscountPrice is null && other.DiscountPrice is null) ||
                (DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice)));
        }

        /// <summary>
        /// The object overload repeats the guards so the cast below cannot fail, then passes the
        /// work to the typed overload.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The GetType check above makes this cast safe.
            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1)obj);
        }

        /// <summary>
        /// The hash starts at 5 and XORs 397 times each field's hash into it. For example, a base
        /// price hash of 1 with no discount gives 5 ^ 397 = 392. Equal objects give equal hashes
        /// because the same fields are mixed in the same way.
        /// </summary>
        public override int GetHashCode()
        {
            // An unchecked context lets 397 * hash wrap instead of throwing when checked
            // arithmetic is on. For example, a field hash of 10,000,000 gives 3,970,000,000, which
            // wraps to -324,967,296.
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * BasePrice.GetHashCode();
                // A null discount adds nothing, so its hash equals the start value mixed with the
                // base price alone.
                if (DiscountPrice is not null)
                {
                    hashCode ^= 397 * DiscountPrice.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Base price with an amount, a currency, optional preformatted text and optional trial days.
    /// Of the two price classes here, only this one has a currency.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice
        : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice>
        , global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice
    {
        /// <summary>
        /// The constructor stores the values as given. It does not validate or round the amount or
        /// the trial days.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
            double amount,
            global::Dorbeza.CosmosV2.CurrencyCode currency,
            string? formattedPrice,
            double? trialDays)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public double Amount { get; }

        public global::Dorbeza.CosmosV2.CurrencyCode Currency { get; }

        public string? FormattedPrice { get; }

        /// <summary>
        /// Trial days are nullable and fractional. A null means no trial value was given.
        /// </summary>
        public double? TrialDays { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The doubles are boxed and compared with object.Equals, which uses Double.Equals, so
            // two NaN amounts count as equal. Nullable TrialDays box to null when empty, so two
            // nulls match and null against a value does not.
            return object.Equals(Amount, other.Amount) && object.Equals(Currency, other.Currency) &&
            ((FormattedPrice is null && other.FormattedPrice is null) ||
                (FormattedPrice is not null && FormattedPrice.Equals(other.FormattedPrice))) &&
            object.Equals(TrialDays, other.TrialDays);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        /// <summary>
        /// Same scheme as above, with Amount and Currency always mixed in and the two nullable
        /// fields only when present.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * Amount.GetHashCode();
                hashCode ^= 397 * Currency.GetHashCode();
                // A null FormattedPrice is skipped, so null and a missing value hash the same.
                // Equals still tells null apart from any string.
                if (FormattedPrice is not null)
                {
                    hashCode ^= 397 * FormattedPrice.GetHashCode();
                }

                if (TrialDays is not null)
                {
                    hashCode ^= 397 * TrialDays.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Discount price with the same amount, text and trial fields as the base price but no
    /// currency.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice
        : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice>
        , global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
            double amount,
            string? formattedPrice,
            double? trialDays)
        {
            Amount = amount;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public double Amount { get; }

        public string? FormattedPrice { get; }

        public double? TrialDays { get; }

        /// <summary>
        /// Same guard order as the other Equals methods: null, reference, exact type, then fields.
        /// </summary>
        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Amount and TrialDays use object.Equals, so NaN matches NaN and a null trial only
            // matches null. FormattedPrice is compared ordinally, and null only matches null.
            return object.Equals(Amount, other.Amount) &&
            ((FormattedPrice is null && other.FormattedPrice is null) ||
                (FormattedPrice is not null && FormattedPrice.Equals(other.FormattedPrice))) &&
            object.Equals(TrialDays, other.TrialDays);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice)obj);
        }

        /// <summary>
        /// The hash mixes Amount always, and FormattedPrice and TrialDays only when non-null. With
        /// no optional fields it is 5 ^ (397 * Amount.GetHashCode()).
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * Amount.GetHashCode();
                if (FormattedPrice is not null)
                {
                    hashCode ^= 397 * FormattedPrice.GetHashCode();
                }

                if (TrialDays is not null)
                {
                    hashCode ^= 397 * TrialDays.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Root result of the apps page query. It wraps a single page configuration, and equality and
    /// the hash depend on that configuration alone.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class AppsPageResult
        : global::System.IEquatable<AppsPageResult>
        , global::Dorbeza.CosmosV2.IAppsPageResult
    {
        /// <summary>
        /// The configuration is stored as given. Equals and GetHashCode dereference it without a
        /// null check.
        /// </summary>
        public AppsPageResult(global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration product_Pages_Configuration)
        {
            Product_pages_configuration = product_Pages_Configuration;
        }

        public global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration Product_pages_configuration { get; }

        public virtual bool Equals(AppsPageResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Equality is passed down to the configuration's own Equals, so the whole tree below
            // is compared through each level's implementation.
            return Product_pages_configuration.Equals(other.Product_pages_configuration);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPageResult)obj);
        }

        /// <summary>
        /// With one field the hash is 5 ^ (397 * configuration hash). For example, a configuration
        /// hash of 5 gives 5 ^ 1985 = 1988.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * Product_pages_configuration.GetHashCode();
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Apps page configuration holding the ordered list of sections. Each element may be a dynamic
    /// or a regular section, since both implement the list's element interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class AppsPage_Product_pages_configuration_ProductPagesConfiguration
        : global::System.IEquatable<AppsPage_Product_pages_configuration_ProductPagesConfiguration>
        , global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration
    {
        public AppsPage_Product_pages_configuration_ProductPagesConfiguration(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration_AppsPageSections> appsPageSections)
        {
            // The list reference is stored, not copied. The hash loop and the sequence comparison
            // both read it, so it must not be null.
            AppsPageSections = appsPageSections;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration_AppsPageSections> AppsPageSections { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_ProductPagesConfiguration? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The lists are compared through StrawberryShake's ComparisonHelper.SequenceEqual, so
            // list instances are not compared by reference.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AppsPageSections, other.AppsPageSections);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_ProductPagesConfiguration)obj);
        }

        /// <summary>
        /// XOR does not depend on order, so sections [A, B] and [B, A] give the same hash. Two
        /// sections with equal hashes cancel out: with hash 7 each, 5 ^ 2779 ^ 2779 = 5. An empty
        /// list also leaves 5.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                // The loop visits each section, and each element's GetHashCode runs on its
                // concrete type.
                foreach (var section in AppsPageSections)
                {
                    hashCode ^= 397 * section.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Apps page section filled by a product search. It has a title, a card style, optional cards
    /// and the search settings: ordering, partner, price filter, sale filter and product type. It
    /// shares IProductPageSectionFields with the regular section and adds
    /// IProductPageSectionDynamicFields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic
        : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic>
        , global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration_AppsPageSections
        , global::Dorbeza.CosmosV2.IProductPageSectionFields
        , global::Dorbeza.CosmosV2.IProductPageSectionDynamicFields
    {
        /// <summary>
        /// The constructor has eleven positional parameters, and several have similar types.
        /// Arguments must follow this order, since two strings or two nullable enums in the wrong
        /// places would still compile.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic(
            string __typename,
            string title,
            string? selfContainedTitle,
            global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle dynamicCardStyle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>? productCards,
            bool? isShuffled,
            global::Dorbeza.CosmosV2.ProductSearchOrdering ordering,
            string? partnerId,
            global::Dorbeza.CosmosV2.ProductSearchPriceFilter priceFilter,
            global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? onSaleFilter,
            global::Dorbeza.CosmosV2.ProductType? productType)
        {
            // "this." is needed because the parameter has the same name as the property. Without
            // it, the parameter would be assigned to itself.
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

        /// <summary>
        /// The result's type name string. It is part of equality, so two sections with the same
        /// fields but different type names are not equal.
        /// </summary>
        public string __typename { get; }

        public string Title { get; }

        public string? SelfContainedTitle { get; }

        public global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }

        /// <summary>
        /// Cards are nullable, so a missing list and an empty list are different values here. The
        /// element type is the home page card interface, and the same type is used in the plugins
        /// dynamic section.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>? ProductCards { get; }

        /// <summary>
        /// A nullable flag. Null, false and true are three distinct values for Equals.
        /// </summary>
        public bool? IsShuffled { get; }

        public global::Dorbeza.CosmosV2.ProductSearchOrdering Ordering { get; }

        /// <summary>
        /// Optional partner filter. It is compared ordinally, and null only matches null.
        /// </summary>
        public string? PartnerId { get; }

        public global::Dorbeza.CosmosV2.ProductSearchPriceFilter PriceFilter { get; }

        /// <summary>
        /// A nullable enum, unlike PriceFilter and Ordering, which always have a value.
        /// </summary>
        public global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? OnSaleFilter { get; }

        public global::Dorbeza.CosmosV2.ProductType? ProductType { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The && chain stops at the first mismatch, so the cheap string and enum checks run
            // before the card list comparison. __typename and Title are dereferenced directly and
            // must be non-null.
            return __typename.Equals(other.__typename) && Title.Equals(other.Title) &&
            ((SelfContainedTitle is null && other.SelfContainedTitle is null) ||
                (SelfContainedTitle is not null && SelfContainedTitle.Equals(other.SelfContainedTitle))) &&
            DynamicCardStyle.Equals(other.DynamicCardStyle) &&
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
            ProductCards,
            other.ProductCards) &&
            object.Equals(IsShuffled, other.IsShuffled) && Ordering.Equals(other.Ordering) &&
            ((PartnerId is null && other.PartnerId is null) ||
                (PartnerId is not null && PartnerId.Equals(other.PartnerId))) &&
            PriceFilter.Equals(other.PriceFilter) &&
            ((OnSaleFilter is null && other.OnSaleFilter is null) ||
                (OnSaleFilter is not null && OnSaleFilter.Equals(other.OnSaleFilter))) &&
            ((ProductType is null && other.ProductType is null) ||
                (ProductType is not null && ProductType.Equals(other.ProductType)));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionDynamic)obj);
        }

        /// <summary>
        /// Required fields are always mixed in. Nullable fields, and the card list when it is
        /// non-null, are mixed in only when present.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                if (SelfContainedTitle is not null)
                {
                    hashCode ^= 397 * SelfContainedTitle.GetHashCode();
                }

                hashCode ^= 397 * DynamicCardStyle.GetHashCode();
                // A null card list and an empty one both add nothing, so they hash the same. This
                // is still consistent, because unequal objects may share a hash.
                if (ProductCards is not null)
                {
                    // Each card is XORed in, so reordering the cards does not change the hash, and
                    // two cards with equal hashes cancel out.
                    foreach (var card in ProductCards)
                    {
                        hashCode ^= 397 * card.GetHashCode();
                    }
                }

                if (IsShuffled is not null)
                {
                    hashCode ^= 397 * IsShuffled.GetHashCode();
                }

                hashCode ^= 397 * Ordering.GetHashCode();
                if (PartnerId is not null)
                {
                    hashCode ^= 397 * PartnerId.GetHashCode();
                }

                hashCode ^= 397 * PriceFilter.GetHashCode();
                if (OnSaleFilter is not null)
                {
                    hashCode ^= 397 * OnSaleFilter.GetHashCode();
                }

                if (ProductType is not null)
                {
                    hashCode ^= 397 * ProductType.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Apps page section with a fixed card style and an optional card list. It has no search
    /// settings. It implements IProductPageSectionRegularFields, and it never equals a dynamic
    /// section because the runtime types differ.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular
        : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular>
        , global::Dorbeza.CosmosV2.IAppsPage_Product_pages_configuration_AppsPageSections
        , global::Dorbeza.CosmosV2.IProductPageSectionFields
        , global::Dorbeza.CosmosV2.IProductPageSectionRegularFields
    {
        /// <summary>
        /// Six positional parameters. Cards use the ProductCards_1 interface, not the one used by
        /// dynamic sections.
        /// </summary>
        public AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular(
            string __typename,
            string title,
            string? selfContainedTitle,
            global::Dorbeza.CosmosV2.ProductCardStyle cardStyle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>? productCards,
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

        public global::Dorbeza.CosmosV2.ProductCardStyle CardStyle { get; }

        /// <summary>
        /// Cards are nullable, and null is different from an empty list in Equals.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>? ProductCards { get; }

        public bool? IsShuffled { get; }

        public virtual bool Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Comparison order: type name, title, optional self-contained title, card style,
            // cards, then the nullable shuffle flag. __typename and Title must be non-null.
            return __typename.Equals(other.__typename) && Title.Equals(other.Title) &&
            ((SelfContainedTitle is null && other.SelfContainedTitle is null) ||
                (SelfContainedTitle is not null && SelfContainedTitle.Equals(other.SelfContainedTitle))) &&
            CardStyle.Equals(other.CardStyle) &&
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
            ProductCards,
            other.ProductCards) &&
            object.Equals(IsShuffled, other.IsShuffled);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductPageSectionRegular)obj);
        }

        /// <summary>
        /// Same XOR scheme, covering type name, title, card style, and the optional title, cards
        /// and shuffle flag when present.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                if (SelfContainedTitle is not null)
                {
                    hashCode ^= 397 * SelfContainedTitle.GetHashCode();
                }

                hashCode ^= 397 * CardStyle.GetHashCode();
                // Cards are XORed in one by one and skipped when the list is null. With no
                // optional values present, only the type name, title and card style shape the
                // hash.
                if (ProductCards is not null)
                {
                    foreach (var card in ProductCards)
                    {
                        hashCode ^= 397 * card.GetHashCode();
                    }
                }

                if (IsShuffled is not null)
                {
                    hashCode ^= 397 * IsShuffled.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Root result of the plugins page query. It has the same shape as AppsPageResult, but it is a
    /// separate type, so the two never compare equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PluginsPageResult
        : global::System.IEquatable<PluginsPageResult>
        , global::Dorbeza.CosmosV2.IPluginsPageResult
    {
        /// <summary>
        /// The configuration is stored without a null check, and Equals and GetHashCode dereference
        /// it.
        /// </summary>
        public PluginsPageResult(global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration product_Pages_Configuration)
        {
            Product_pages_configuration = product_Pages_Configuration;
        }

        public global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration Product_pages_configuration { get; }

        public virtual bool Equals(PluginsPageResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Equality depends only on the wrapped configuration's Equals.
            return Product_pages_configuration.Equals(other.Product_pages_configuration);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PluginsPageResult)obj);
        }

        /// <summary>
        /// The hash is 5 ^ (397 * configuration hash), as in the apps result.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * Product_pages_configuration.GetHashCode();
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Plugins page configuration holding the ordered section list. The elements use the plugins
    /// section interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PluginsPage_Product_pages_configuration_ProductPagesConfiguration
        : global::System.IEquatable<PluginsPage_Product_pages_configuration_ProductPagesConfiguration>
        , global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration
    {
        public PluginsPage_Product_pages_configuration_ProductPagesConfiguration(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration_PluginsPageSections> pluginsPageSections)
        {
            // The list is stored as given and is read directly by both equality and hashing, so it
            // must not be null.
            PluginsPageSections = pluginsPageSections;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration_PluginsPageSections> PluginsPageSections { get; }

        public virtual bool Equals(PluginsPage_Product_pages_configuration_ProductPagesConfiguration? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The section lists are compared with ComparisonHelper.SequenceEqual.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginsPageSections, other.PluginsPageSections);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PluginsPage_Product_pages_configuration_ProductPagesConfiguration)obj);
        }

        /// <summary>
        /// Order does not affect the hash, and sections with equal hashes cancel. An empty list
        /// gives 5.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                foreach (var section in PluginsPageSections)
                {
                    hashCode ^= 397 * section.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// Plugins page counterpart of the dynamic apps section, with the same eleven fields and
    /// equality rules. As a separate type, it never equals an apps section with the same values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic
        : global::System.IEquatable<PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic>
        , global::Dorbeza.CosmosV2.IPluginsPage_Product_pages_configuration_PluginsPageSections
        , global::Dorbeza.CosmosV2.IProductPageSectionFields
        , global::Dorbeza.CosmosV2.IProductPageSectionDynamicFields
    {
        /// <summary>
        /// Parameter order matches the apps dynamic section, so the same arguments can build either
        /// type.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic(
            string __typename,
            string title,
            string? selfContainedTitle,
            global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle dynamicCardStyle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>? productCards,
            bool? isShuffled,
            global::Dorbeza.CosmosV2.ProductSearchOrdering ordering,
            string? partnerId,
            global::Dorbeza.CosmosV2.ProductSearchPriceFilter priceFilter,
            global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? onSaleFilter,
            global::Dorbeza.CosmosV2.ProductType? productType)
        {
            // "this." tells the property apart from the parameter with the same name.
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

        public global::Dorbeza.CosmosV2.ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }

        /// <summary>
        /// The card element type is the same home page card interface used by the apps dynamic
        /// section.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>? ProductCards { get; }

        public bool? IsShuffled { get; }

        public global::Dorbeza.CosmosV2.ProductSearchOrdering Ordering { get; }

        public string? PartnerId { get; }

        public global::Dorbeza.CosmosV2.ProductSearchPriceFilter PriceFilter { get; }

        public global::Dorbeza.CosmosV2.ProductSearchOnSaleFilter? OnSaleFilter { get; }

        public global::Dorbeza.CosmosV2.ProductType? ProductType { get; }

        public virtual bool Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The same chain as the apps dynamic section. It stops at the first mismatch and needs
            // non-null __typename and Title.
            return __typename.Equals(other.__typename) && Title.Equals(other.Title) &&
            ((SelfContainedTitle is null && other.SelfContainedTitle is null) ||
                (SelfContainedTitle is not null && SelfContainedTitle.Equals(other.SelfContainedTitle))) &&
            DynamicCardStyle.Equals(other.DynamicCardStyle) &&
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
            ProductCards,
            other.ProductCards) &&
            object.Equals(IsShuffled, other.IsShuffled) && Ordering.Equals(other.Ordering) &&
            ((PartnerId is null && other.PartnerId is null) ||
                (PartnerId is not null && PartnerId.Equals(other.PartnerId))) &&
            PriceFilter.Equals(other.PriceFilter) &&
            ((OnSaleFilter is null && other.OnSaleFilter is null) ||
                (OnSaleFilter is not null && OnSaleFilter.Equals(other.OnSaleFilter))) &&
            ((ProductType is null && other.ProductType is null) ||
                (ProductType is not null && ProductType.Equals(other.ProductType)));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductPageSectionDynamic)obj);
        }

        /// <summary>
        /// Required fields are always mixed in. Nullable fields and the card list add to the hash
        /// only when non-null.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * __typename.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                if (SelfContainedTitle is not null)
                {
                    hashCode ^= 397 * SelfContainedTitle.GetHashCode();
                }

                hashCode ^= 397 * DynamicCardStyle.GetHashCode();
                // A null card list is skipped. Cards are XORed in, so their order does not change
                // the hash.
                if (ProductCards is not null)
                {
                    foreach (var card in ProductCards)
                    {
                        hashCode ^= 397 * card.GetHashCode();
                    }
                }

                if (IsShuffled is not null)
                {
                    hashCode ^= 397 * IsShuffled.GetHashCode();
                }

                hashCode ^= 397 * Ordering.GetHashCode();
                if (PartnerId is not null)
                {
                    hashCode ^= 397 * PartnerId.GetHashCode();
                }

                hashCode ^= 397 * PriceFilter.GetHashCode();
                // A null sale filter or product type adds nothing to the hash. Equals still
                // separates null from any value.
                if (OnSaleFilter is not null)
                {
                    hashCode ^= 397 * OnSaleFilter.GetHashCode();
                }

                if (ProductType is not null)
                {
                    hashCode ^= 397 * ProductType.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
