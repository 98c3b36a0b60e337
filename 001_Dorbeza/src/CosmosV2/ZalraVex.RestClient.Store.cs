/*
 * An immutable price pair of a required base price and an optional discount, with the same value
 * equality and XOR hash as the other result objects. It implements a page price interface and
 * ILicensePrices, and it matches LicensePrices_1 field for field. Because Equals checks the exact
 * runtime type, an instance of one class never equals an instance of the other.
 */
using System;
using System.CodeDom.Compiler;
using StrawberryShake;

#nullable enable

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Implements the Price interface, not the Price_1 interface used by the LicensePrices_1 class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices
        : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices>
        , global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price
        , global::Dorbeza.CosmosV2.ILicensePrices
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            // BasePrice is not null-checked here, but Equals and GetHashCode dereference it.
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        public global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public global::Dorbeza.CosmosV2.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices? other)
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

            // The base prices must be equal, and the discounts must be both null or equal. A
            // discount on only one side gives false.
            return BasePrice.Equals(other.BasePrice) &&
            ((DiscountPrice is null && other.DiscountPrice is null) ||
                (DiscountPrice is not null && DiscountPrice.Equals(other.DiscountPrice)));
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices)obj);
        }

        /// <summary>
        /// Start at 5 and XOR in 397 times the base hash, then the discount hash if there is one. A
        /// base hash of 1 with no discount gives 392.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * BasePrice.GetHashCode();
                if (DiscountPrice is not null)
                {
                    hashCode ^= 397 * DiscountPrice.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
