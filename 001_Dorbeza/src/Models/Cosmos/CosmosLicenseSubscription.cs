using Dorbeza.CosmosV2;

namespace Dorbeza.Models.Cosmos;

public partial class CosmosLicenseSubscription : CosmosLicense
{
    /// <summary>
    /// Overrides the base Type so a subscription can report its own license type.
    /// </summary>
    public override LicenseType Type { get; }

    /// <summary>
    /// Billing cycle supplied by the subscription factory paths.
    /// </summary>
    private readonly BillingCycle _billingCycle;
}
