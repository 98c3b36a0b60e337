/*
 * Immutable result objects for a set of GraphQL operations: saved payment methods, a wallet
 * balance, a wallet price search, and an order that returns an id and an optional redirect URL.
 * Each object is filled once through its constructor and read only through get-only properties.
 * Nested shapes are linked by interfaces: a payment-methods result holds a list of payment-method
 * items, and a price search result holds items that may carry a price object. Every class gives
 * value equality. A typed Equals rejects null and any object of another runtime type before
 * comparing fields, and the object overload funnels into it. GetHashCode XORs 397 times each
 * field's hash into a seed of 5, so objects that compare equal always produce the same hash.
 */
using System.Collections.Generic;
using StrawberryShake;


namespace Dorbeza.CosmosV2
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PaymentMethodsResult: global::System.IEquatable<PaymentMethodsResult>, IPaymentMethodsResult
    {
        /// <summary>
        /// Keeps the list reference exactly as passed, with no copy and no null check. If the
        /// caller's list is later mutated through another reference, both equality and the hash of
        /// this result change with it.
        /// </summary>
        public PaymentMethodsResult(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IPaymentMethods_Customer_paymentMethods> customer_PaymentMethods)
        {
            Customer_paymentMethods = customer_PaymentMethods;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IPaymentMethods_Customer_paymentMethods> Customer_paymentMethods { get; }

        /// <summary>
        /// Runs three checks that can return early before any element is compared. Null gives
        /// false, the same instance gives true, and a different runtime type gives false.
        /// </summary>
        public virtual global::System.Boolean Equals(PaymentMethodsResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Compares exact runtime types, so an instance of a derived class never equals a base
            // instance. This keeps Equals symmetric, because the derived class runs the same
            // check.
            if (((global::System.Object)other).GetType() != GetType())
            {
                return false;
            }

            // Equality here depends on the elements of the two lists, with each element compared
            // through its own Equals. Two distinct list instances that hold equal items therefore
            // make the results equal.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Customer_paymentMethods, other.Customer_paymentMethods);
        }

        /// <summary>
        /// Repeats the null, reference and type checks so that the cast below cannot fail. It then
        /// delegates to the typed overload, which keeps both entry points consistent.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PaymentMethodsResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // The seed of 5 is the hash of an empty list.
                var hashCode = 5;
                // Enumerates the list, so a null list makes this throw. The hash is
                // order-independent: swapping two items XORs the same terms, so the result is
                // unchanged.
                foreach(var item in Customer_paymentMethods)
                {
                    // Because XOR cancels pairs, a list holding the same item twice hashes back to
                    // the seed. For example, 5 ^ h ^ h = 5, the same as an empty list. That is a
                    // legal collision, because equality still compares the elements.
                    hashCode ^= 397 * item.GetHashCode();
                }
                return hashCode;
            }
        }
    }
}
namespace Dorbeza.CosmosV2
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PaymentMethods_Customer_paymentMethods_CustomerPaymentMethod: global::System.IEquatable<PaymentMethods_Customer_paymentMethods_CustomerPaymentMethod>, IPaymentMethods_Customer_paymentMethods
    {
        /// <summary>
        /// Id and Expires are used without null checks, and Equals and GetHashCode call methods on
        /// both. So they must be non-null for those methods to work.
        /// </summary>
        public PaymentMethods_Customer_paymentMethods_CustomerPaymentMethod(global::System.String id, global::System.String expires, global::System.Boolean isDefault)
        {
            Id = id;
            Expires = expires;
            IsDefault = isDefault;
        }

        public global::System.String Id { get; }

        public global::System.String Expires { get; }

        public global::System.Boolean IsDefault { get; }

        public virtual global::System.Boolean Equals(PaymentMethods_Customer_paymentMethods_CustomerPaymentMethod? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (((global::System.Object)other).GetType() != GetType())
            {
                return false;
            }

            // string.Equals(string) is ordinal and case-sensitive, so "abc" and "ABC" differ. All
            // three fields must match for the items to be equal.
            return
                Id.Equals(other.Id) &&
                Expires.Equals(other.Expires) &&
                IsDefault.Equals(other.IsDefault);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PaymentMethods_Customer_paymentMethods_CustomerPaymentMethod)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Expires.GetHashCode();
                // A bool hashes to 1 for true and 0 for false. So true contributes 397 and false
                // contributes 0, and flipping IsDefault changes the hash by XOR with 397.
                hashCode ^= 397 * IsDefault.GetHashCode();
                return hashCode;
            }
        }
    }
}
namespace Dorbeza.CosmosV2
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletBalance_Customer_walletBalance_CustomerBalanceResponse: global::System.IEquatable<WalletBalance_Customer_walletBalance_CustomerBalanceResponse>, IWalletBalance_Customer_walletBalance
    {
        /// <summary>
        /// Stores the display string, the currency enum value and the numeric amount side by side.
        /// Nothing here checks that FormattedValue actually matches Amount and Currency.
        /// </summary>
        public WalletBalance_Customer_walletBalance_CustomerBalanceResponse(global::System.String formattedValue, global::Dorbeza.CosmosV2.CurrencyCode currency, global::System.Double amount)
        {
            FormattedValue = formattedValue;
            Currency = currency;
            Amount = amount;
        }

        public global::System.String FormattedValue { get; }

        public global::Dorbeza.CosmosV2.CurrencyCode Currency { get; }

        public global::System.Double Amount { get; }

        public virtual global::System.Boolean Equals(WalletBalance_Customer_walletBalance_CustomerBalanceResponse? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (((global::System.Object)other).GetType() != GetType())
            {
                return false;
            }

            // double.Equals(double) treats NaN as equal to NaN, unlike the == operator. It still
            // tells 0.0 and -0.0 apart only as far as the runtime's double equality does. Currency
            // compares by enum value.
            return
                FormattedValue.Equals(other.FormattedValue) &&
                Currency.Equals(other.Currency) &&
                Amount.Equals(other.Amount);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((WalletBalance_Customer_walletBalance_CustomerBalanceResponse)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            // Unchecked lets the multiplication wrap instead of throwing when a project builds
            // with overflow checking. For example, a field hash of 10,000,000 times 397 is
            // 3,970,000,000. That wraps to -324,967,296.
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * FormattedValue.GetHashCode();
                hashCode ^= 397 * Currency.GetHashCode();
                hashCode ^= 397 * Amount.GetHashCode();
                return hashCode;
            }
        }
    }
}
namespace Dorbeza.CosmosV2
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletPrices_WalletPrices_search_WalletPricesSearchResult: global::System.IEquatable<WalletPrices_WalletPrices_search_WalletPricesSearchResult>, IWalletPrices_WalletPrices_search
    {
        /// <summary>
        /// Keeps the items list reference as given, without copying. GetHashCode later enumerates
        /// it, so it must not be null.
        /// </summary>
        public WalletPrices_WalletPrices_search_WalletPricesSearchResult(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IWalletPrices_WalletPrices_search_Items> items)
        {
            Items = items;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IWalletPrices_WalletPrices_search_Items> Items { get; }

        public virtual global::System.Boolean Equals(WalletPrices_WalletPrices_search_WalletPricesSearchResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (((global::System.Object)other).GetType() != GetType())
            {
                return false;
            }

            // Two search results are equal when their item lists compare equal element by element.
            // Each item compares by TierId and by its optional price.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((WalletPrices_WalletPrices_search_WalletPricesSearchResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // As with the payment-methods list, item order does not affect the hash, and
                // duplicate items cancel each other under XOR.
                foreach(var item in Items)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }
                return hashCode;
            }
        }
    }
}
namespace Dorbeza.CosmosV2
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletPrices_WalletPrices_search_Items_WalletPrice: global::System.IEquatable<WalletPrices_WalletPrices_search_Items_WalletPrice>, IWalletPrices_WalletPrices_search_Items
    {
        /// <summary>
        /// Price may be null, and equality and hashing both handle that case. TierId is not
        /// nullable and is dereferenced in both methods.
        /// </summary>
        public WalletPrices_WalletPrices_search_Items_WalletPrice(global::System.String tierId, global::Dorbeza.CosmosV2.IWalletPrices_WalletPrices_search_Items_Price? price)
        {
            TierId = tierId;
            Price = price;
        }

        public global::System.String TierId { get; }

        public global::Dorbeza.CosmosV2.IWalletPrices_WalletPrices_search_Items_Price? Price { get; }

        public virtual global::System.Boolean Equals(WalletPrices_WalletPrices_search_Items_WalletPrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (((global::System.Object)other).GetType() != GetType())
            {
                return false;
            }

            // Both prices null counts as equal. A null price on this side against a non-null price
            // on the other is unequal. A non-null price delegates to its own Equals, which decides
            // the case where the other price is null.
            return
                TierId.Equals(other.TierId) &&
                ((Price is null && other.Price is null) || (Price is not null && Price.Equals(other.Price)));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((WalletPrices_WalletPrices_search_Items_WalletPrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * TierId.GetHashCode();
                // A null price adds nothing to the hash, so an item with no price hashes to 5 ^
                // 397 * TierId hash. This still agrees with Equals, because only another priceless
                // item with the same TierId can be equal.
                if (Price != null)
                {
                    hashCode ^= 397 * Price.GetHashCode();
                }
                return hashCode;
            }
        }
    }
}
namespace Dorbeza.CosmosV2
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletPrices_WalletPrices_search_Items_Price_CountryPrice: global::System.IEquatable<WalletPrices_WalletPrices_search_Items_Price_CountryPrice>, IWalletPrices_WalletPrices_search_Items_Price
    {
        /// <summary>
        /// Field order in this constructor is amount, currency, then formatted text. That differs
        /// from the balance type above, so positional callers must follow each signature
        /// separately.
        /// </summary>
        public WalletPrices_WalletPrices_search_Items_Price_CountryPrice(global::System.Double amount, global::Dorbeza.CosmosV2.CurrencyCode currency, global::System.String formattedPrice)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
        }

        public global::System.Double Amount { get; }

        public global::Dorbeza.CosmosV2.CurrencyCode Currency { get; }

        public global::System.String FormattedPrice { get; }

        public virtual global::System.Boolean Equals(WalletPrices_WalletPrices_search_Items_Price_CountryPrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (((global::System.Object)other).GetType() != GetType())
            {
                return false;
            }

            // Amounts compare as exact doubles. For example, 9.99 and a computed 9.990000000000002
            // are unequal, even when FormattedPrice reads the same.
            return
                Amount.Equals(other.Amount) &&
                Currency.Equals(other.Currency) &&
                FormattedPrice.Equals(other.FormattedPrice);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((WalletPrices_WalletPrices_search_Items_Price_CountryPrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // The seed is 5, then XOR with 397 times each field's hash. Since every field uses
                // the same multiplier, swapping two field values of the same type would give an
                // identical hash.
                hashCode ^= 397 * Amount.GetHashCode();
                hashCode ^= 397 * Currency.GetHashCode();
                hashCode ^= 397 * FormattedPrice.GetHashCode();
                return hashCode;
            }
        }
    }
}
namespace Dorbeza.CosmosV2
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AddToWallet_Store_orderWalletTopUp_OrderResult: global::System.IEquatable<AddToWallet_Store_orderWalletTopUp_OrderResult>, IAddToWallet_Store_orderWalletTopUp
    {
        /// <summary>
        /// RedirectUrl may be null, and OrderId is required by Equals and GetHashCode.
        /// </summary>
        public AddToWallet_Store_orderWalletTopUp_OrderResult(global::System.String orderId, global::System.String? redirectUrl)
        {
            OrderId = orderId;
            RedirectUrl = redirectUrl;
        }

        public global::System.String OrderId { get; }

        public global::System.String? RedirectUrl { get; }

        public virtual global::System.Boolean Equals(AddToWallet_Store_orderWalletTopUp_OrderResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (((global::System.Object)other).GetType() != GetType())
            {
                return false;
            }

            // Order ids must match ordinally. Redirect URLs match when both are null, or when this
            // one is non-null and ordinally equal to the other. A non-null URL against a null one
            // is unequal, because string.Equals(null) returns false.
            return
                OrderId.Equals(other.OrderId) &&
                ((RedirectUrl is null && other.RedirectUrl is null) || (RedirectUrl is not null && RedirectUrl.Equals(other.RedirectUrl)));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AddToWallet_Store_orderWalletTopUp_OrderResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * OrderId.GetHashCode();
                // A missing redirect URL is skipped, so the hash then depends on OrderId alone.
                // This matches Equals, where two null URLs count as equal.
                if (RedirectUrl != null)
                {
                    hashCode ^= 397 * RedirectUrl.GetHashCode();
                }
                return hashCode;
            }
        }
    }
}
