/*
 * Holds an amount, its currency and its display text. The main constructor is the one JSON
 * deserialization uses, and two more copy the same three fields from a balance result and a price
 * result of the store API.
 */
using System.Text.Json.Serialization;
using Dorbeza.CosmosV2;

namespace Dorbeza.Models;

/// <summary>
/// An amount of wallet money: the user's balance or a top-up price tier.
/// </summary>
public sealed record Wallet
{
    /// <summary>
    /// Zero with no currency; the wallet flyout's Balance falls back to it.
    /// </summary>
    public static Wallet Empty { get; } = new(0, null, string.Empty);

    public double Amount { get; }
    public CurrencyCode? Currency { get; }
    public string FormattedAmount { get; }

    [JsonConstructor]
    public Wallet(double amount, CurrencyCode? currency, string formattedAmount)
    {
        Amount = amount;
        Currency = currency;
        FormattedAmount = formattedAmount;
    }

    public Wallet(IWalletBalance_Customer_walletBalance balance)
        : this(balance.Amount, balance.Currency, balance.FormattedValue)
    {
    }

    public Wallet(IWalletPrices_WalletPrices_search_Items_Price price)
        : this(price.Amount, price.Currency, price.FormattedPrice)
    {
    }
}
