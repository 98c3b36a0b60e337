/*
 * Subscription form of the license: it passes all pricing to the base constructors and adds a
 * billing cycle.
 */
using Dorbeza.CosmosV2;

namespace Dorbeza.Models.Cosmos;

public partial class CosmosLicenseSubscription : CosmosLicense
{
    /// <summary>
    /// Overrides the base's unassigned Type; both constructors set it to Subscription, so it reads
    /// Subscription even through a CosmosLicense reference.
    /// </summary>
    public override LicenseType Type { get; }

    private readonly BillingCycle _billingCycle;

    public CosmosLicenseSubscription(BillingCycle billingCycle, string id, CurrencyCode currency, decimal amount, string formattedAmount, double? trialPeriod)
        : base(id, currency, amount, formattedAmount, trialPeriod)
    {
        _billingCycle = billingCycle;
        Type = LicenseType.Subscription;
    }

    public CosmosLicenseSubscription(BillingCycle billingCycle, string id, CurrencyCode currency, decimal baseAmount, decimal discountAmount, string baseFormattedAmount, string discountedFormattedAmount, double? trialPeriod)
        : base(id, currency, baseAmount, discountAmount, baseFormattedAmount, discountedFormattedAmount, trialPeriod)
    {
        _billingCycle = billingCycle;
        Type = LicenseType.Subscription;
    }
}
