/*
 * Builds a license price model from GraphQL license results and search price data. Each From
 * overload checks the runtime type of the result, passes the base price currency to
 * CurrencyHelper.TrackCurrencyChange, and then picks a constructor. It uses the discount
 * constructor when a discount price exists and the base amount is nonzero, and the single-price
 * constructor otherwise. Subscription results become CosmosLicenseSubscription, a missing price
 * becomes a free license through FreeWithId, and any other result yields null. The constructors
 * work out IsPaid, the discount state and the display strings from the amounts.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Generated.Cosmos;
using Dorbeza.Helpers;
using System;
using BillingCycle = Dorbeza.CosmosV2.BillingCycle;
using CurrencyCode = Dorbeza.CosmosV2.CurrencyCode;
using LicenseType = Dorbeza.CosmosV2.LicenseType;

namespace Dorbeza.Models.Cosmos;

public class CosmosLicense
{
    public string Id { get; }
    /// <summary>
    /// Virtual so the subscription subclass can report its own value; no constructor here assigns
    /// it, so plain instances keep default(LicenseType).
    /// </summary>
    public virtual LicenseType Type { get; }

    public bool IsPaid { get; }
    public bool IsFree => !IsPaid;

    public bool HasDiscount { get; }
    public bool HasTrialPeriod { get; }

    /// <summary>
    /// Whole-number percent off the base price; 0 when there is no discount.
    /// </summary>
    public double DiscountPercentage { get; }

    public string BaseFormattedAmount { get; }
    public string FormattedAmount { get; }

    private readonly CurrencyCode _currency;
    private readonly double _trialPeriod;
    private readonly decimal _baseAmount;
    private readonly decimal _amount;

    /// <summary>
    /// Single-price constructor: the base and current amounts are the same value, so HasDiscount is
    /// always false here.
    /// </summary>
    public CosmosLicense(string id, CurrencyCode currency, decimal amount, string formattedAmount, double? trialPeriod)
    {
        Id = id;
        _currency = currency;
        _baseAmount = amount;
        _amount = amount;
        HasDiscount = false;
        DiscountPercentage = 0;

        // A zero amount ignores formattedAmount and puts the L.Localized("Free") string in both
        // labels; FreeWithId passes 0 and lands here.
        if (amount == 0.0m)
        {
            IsPaid = false;
            BaseFormattedAmount = L.Localized("Free");
            FormattedAmount = L.Localized("Free");
        }
        else
        {
            IsPaid = true;
            BaseFormattedAmount = formattedAmount;
            FormattedAmount = formattedAmount;
        }

        // A null trial leaves HasTrialPeriod false and _trialPeriod at 0.
        if (trialPeriod is not null)
        {
            HasTrialPeriod = true;
            _trialPeriod = (double)trialPeriod;
        }
    }

    /// <summary>
    /// Discount constructor: baseAmount is the list price and discountAmount is the price actually
    /// charged.
    /// </summary>
    public CosmosLicense(string id, CurrencyCode currency, decimal baseAmount, decimal discountAmount, string baseFormattedAmount, string discountedFormattedAmount, double? trialPeriod)
    {
        Id = id;
        _currency = currency;
        _baseAmount = baseAmount;
        _amount = discountAmount;

        if (baseAmount != discountAmount)
        {
            HasDiscount = true;

            // Example: base 20 and discount 15 give 100 * 5 / 20 = 25, and base 3 and discount 2
            // give 33.33..., which rounds to 33. Math.Round on a double rounds halves to even, so
            // 12.5 becomes 12. The From methods call this overload only with a nonzero base
            // amount, which keeps the divisor nonzero.
            DiscountPercentage = Math.Round((double)(100.0m * (baseAmount - discountAmount) / baseAmount));
        }
        else
        {
            HasDiscount = false;
            DiscountPercentage = 0;
        }

        // A discount down to zero makes the license free but keeps the base label, so the original
        // price is still there to show beside the free label.
        if (discountAmount == 0.0m)
        {
            IsPaid = false;
            BaseFormattedAmount = baseFormattedAmount;
            FormattedAmount = L.Localized("Free");
        }
        else
        {
            IsPaid = true;
            BaseFormattedAmount = baseFormattedAmount;
            FormattedAmount = discountedFormattedAmount;
        }

        if (trialPeriod is not null)
        {
            HasTrialPeriod = true;
            _trialPeriod = (double)trialPeriod;
        }
    }

    /// <summary>
    /// Mapping for the older generated interfaces; the Obsolete attribute raises diagnostic MH01 at
    /// each call site.
    /// </summary>
    [Obsolete("Use the new ZalraVex source generated graphql client and not strawberry shake!", DiagnosticId = "MH01")]
    public static CosmosLicense From(IProductLicense data)
    {
        // Type patterns also send a null argument past both branches to the final return null.
        if (data is IProductPurchaseLicenseFields purchaseLicense)
        {
            if (purchaseLicense.Price is not null
                && purchaseLicense.Price.BasePrice is not null)
            {
                // Track currency change
                CurrencyHelper.TrackCurrencyChange(purchaseLicense.Price.BasePrice.Currency);

                // A zero base amount takes the single-price path even when a discount price
                // exists, so the percentage never divides by zero and the license comes out free.
                if (purchaseLicense.Price.DiscountPrice is not null && purchaseLicense.Price.BasePrice.Amount != 0)
                {
                    // On the discount path the trial days come from DiscountPrice, not BasePrice.
                    return new CosmosLicense(
                        purchaseLicense.Id,
                        purchaseLicense.Price.BasePrice.Currency,
                        (decimal)purchaseLicense.Price.BasePrice.Amount,
                        (decimal)purchaseLicense.Price.DiscountPrice.Amount,
                        purchaseLicense.Price.BasePrice.FormattedPrice,
                        purchaseLicense.Price.DiscountPrice.FormattedPrice,
                        purchaseLicense.Price.DiscountPrice.TrialDays);
                }
                else
                {
                    return new CosmosLicense(
                        purchaseLicense.Id,
                        purchaseLicense.Price.BasePrice.Currency,
                        (decimal)purchaseLicense.Price.BasePrice.Amount,
                        purchaseLicense.Price.BasePrice.FormattedPrice,
                        purchaseLicense.Price.BasePrice.TrialDays);
                }
            }
            else
            {
                // We're free!
                return CosmosLicense.FreeWithId(purchaseLicense.Id);
            }
        }
        else if (data is IProductSubscriptionLicenseFields subscriptionLicense)
        {
            // Same rules as the purchase branch, except that the billing cycle is passed to the
            // subscription type.
            if (subscriptionLicense.Price is not null
                && subscriptionLicense.Price.BasePrice is not null)
            {
                // Track currency change
                CurrencyHelper.TrackCurrencyChange(subscriptionLicense.Price.BasePrice.Currency);

                if (subscriptionLicense.Price.DiscountPrice is not null && subscriptionLicense.Price.BasePrice.Amount != 0)
                {
                    return new CosmosLicenseSubscription(
                        subscriptionLicense.BillingCycle,
                        subscriptionLicense.Id,
                        subscriptionLicense.Price.BasePrice.Currency,
                        (decimal)subscriptionLicense.Price.BasePrice.Amount,
                        (decimal)subscriptionLicense.Price.DiscountPrice.Amount,
                        subscriptionLicense.Price.BasePrice.FormattedPrice,
                        subscriptionLicense.Price.DiscountPrice.FormattedPrice,
                        subscriptionLicense.Price.DiscountPrice.TrialDays);
                }
                else
                {
                    return new CosmosLicenseSubscription(
                        subscriptionLicense.BillingCycle,
                        subscriptionLicense.Id,
                        subscriptionLicense.Price.BasePrice.Currency,
                        (decimal)subscriptionLicense.Price.BasePrice.Amount,
                        subscriptionLicense.Price.BasePrice.FormattedPrice,
                        subscriptionLicense.Price.BasePrice.TrialDays);
                }
            }
            else
            {
                // We're free!
                return CosmosLicense.FreeWithId(subscriptionLicense.Id);
            }
        }

        // Results that are neither purchase nor subscription licenses give null, so callers have
        // to handle a null license.
        return null;
    }

    /// <summary>
    /// Same mapping as the older overload, for the newer generated types. Currency and billing
    /// cycle enums are converted to their Dorbeza.CosmosV2 equivalents before use.
    /// </summary>
    public static CosmosLicense From(ProductLicense data)
    {
        // Matches the concrete generated subclasses instead of interfaces; null or any other
        // ProductLicense reaches the final return null.
        if (data is ProductLicense_ProductPurchaseLicense purchaseLicense)
        {
            if (purchaseLicense.Price is not null
                && purchaseLicense.Price.BasePrice is not null)
            {
                // Track currency change
                CurrencyHelper.TrackCurrencyChange(purchaseLicense.Price.BasePrice.Currency.FromMHGenerated<CurrencyCode, Dorbeza.Generated.Cosmos.CurrencyCode>());

                // The nonzero base check and the trial source follow the same rules as the
                // obsolete overload.
                if (purchaseLicense.Price.DiscountPrice is not null && purchaseLicense.Price.BasePrice.Amount != 0)
                {
                    return new CosmosLicense(
                        purchaseLicense.Id,
                        purchaseLicense.Price.BasePrice.Currency.FromMHGenerated<CurrencyCode, Dorbeza.Generated.Cosmos.CurrencyCode>(),
                        (decimal)purchaseLicense.Price.BasePrice.Amount,
                        (decimal)purchaseLicense.Price.DiscountPrice.Amount,
                        purchaseLicense.Price.BasePrice.FormattedPrice,
                        purchaseLicense.Price.DiscountPrice.FormattedPrice,
                        purchaseLicense.Price.DiscountPrice.TrialDays);
                }
                else
                {
                    return new CosmosLicense(
                        purchaseLicense.Id,
                        purchaseLicense.Price.BasePrice.Currency.FromMHGenerated<CurrencyCode, Dorbeza.Generated.Cosmos.CurrencyCode>(),
                        (decimal)purchaseLicense.Price.BasePrice.Amount,
                        purchaseLicense.Price.BasePrice.FormattedPrice,
                        purchaseLicense.Price.BasePrice.TrialDays);
                }
            }
            else
            {
                // We're free!
                return CosmosLicense.FreeWithId(purchaseLicense.Id);
            }
        }
        else if (data is ProductLicense_ProductSubscriptionLicense subscriptionLicense)
        {
            if (subscriptionLicense.Price is not null
                && subscriptionLicense.Price.BasePrice is not null)
            {
                // Track currency change
                CurrencyHelper.TrackCurrencyChange(subscriptionLicense.Price.BasePrice.Currency.FromMHGenerated<CurrencyCode, Dorbeza.Generated.Cosmos.CurrencyCode>());

                // The billing cycle is converted the same way as the currency before it reaches
                // the subscription constructor.
                if (subscriptionLicense.Price.DiscountPrice is not null && subscriptionLicense.Price.BasePrice.Amount != 0)
                {
                    return new CosmosLicenseSubscription(
                        subscriptionLicense.BillingCycle.FromMHGenerated<BillingCycle, Dorbeza.Generated.Cosmos.BillingCycle>(),
                        subscriptionLicense.Id,
                        subscriptionLicense.Price.BasePrice.Currency.FromMHGenerated<CurrencyCode, Dorbeza.Generated.Cosmos.CurrencyCode>(),
                        (decimal)subscriptionLicense.Price.BasePrice.Amount,
                        (decimal)subscriptionLicense.Price.DiscountPrice.Amount,
                        subscriptionLicense.Price.BasePrice.FormattedPrice,
                        subscriptionLicense.Price.DiscountPrice.FormattedPrice,
                        subscriptionLicense.Price.DiscountPrice.TrialDays);
                }
                else
                {
                    return new CosmosLicenseSubscription(
                        subscriptionLicense.BillingCycle.FromMHGenerated<BillingCycle, Dorbeza.Generated.Cosmos.BillingCycle>(),
                        subscriptionLicense.Id,
                        subscriptionLicense.Price.BasePrice.Currency.FromMHGenerated<CurrencyCode, Dorbeza.Generated.Cosmos.CurrencyCode>(),
                        (decimal)subscriptionLicense.Price.BasePrice.Amount,
                        subscriptionLicense.Price.BasePrice.FormattedPrice,
                        subscriptionLicense.Price.BasePrice.TrialDays);
                }
            }
            else
            {
                // We're free!
                return CosmosLicense.FreeWithId(subscriptionLicense.Id);
            }
        }

        return null;
    }

    /// <summary>
    /// Builds a license for a single search element price, with an empty id.
    /// </summary>
    public static CosmosLicense FromElementPrice(ISearchElements_Elements_search_Items_Pack_SingleElementPrice singleElementPrice)
    {
        // A missing price gives a free license rather than null, unlike From.
        if (singleElementPrice is null)
        {
            return CosmosLicense.FreeWithId(string.Empty);
        }

        // Track currency change
        CurrencyHelper.TrackCurrencyChange(singleElementPrice.Currency);

        // default for the double? trial parameter is null, so there is no trial; a zero amount
        // still becomes free in the constructor.
        return new(string.Empty, singleElementPrice.Currency, (decimal)singleElementPrice.Amount, singleElementPrice.FormattedPrice, default); 
    }

    /// <summary>
    /// The zero amount sends this through the free branch of the single-price constructor, so the
    /// label it passes is replaced by the same string and USD is kept only as the stored currency.
    /// </summary>
    public static CosmosLicense FreeWithId(string id)
    {
        return new(id, CurrencyCode.Usd, 0.0m, L.Localized("Free"), default);
    }
}
