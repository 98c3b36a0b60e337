using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.CosmosV2;
using Dorbeza.Models;

namespace Dorbeza.Results;

/// <summary>
/// One way to license a product offered in the purchase modal: buy, subscribe or start a trial.
/// </summary>
public partial class PurchaseOption : ObservableObject
{
    public required string Id { get; init; }
    public required LicenseType Type { get; init; }
    public bool IsTrail { get; init; }
    public double TrialDays { get; init; }
    public string? Name { get; init; }
    public required string ProductName { get; init; }
    public required string FormattedPrice { get; init; }
    public PurchaseOptionDisplayType DisplayType { get; init; }

    [ObservableProperty] public partial bool IsSelected { get; set; }

    /// <summary>
    /// One option per licence; a licence with trial days, when trials are allowed, also offers the
    /// trial: as an extra option for a purchase, in place of the plain option for a subscription.
    /// </summary>
    public static IEnumerable<PurchaseOption> From(IProductLicenses_Product product, bool allowTrial)
    {
        foreach (var license in product.Licenses)
        {
            switch (license)
            {
                case IProductLicenses_Product_Licenses_ProductPurchaseLicense purchase:
                    if (allowTrial && purchase.Price.ActivePrice.TrialDays is > 0 and var purchaseTrialDays)
                        yield return Create(purchase.Id, LicenseType.Purchase, product, purchase.Name, purchase.Price, purchaseTrialDays);

                    yield return Create(purchase.Id, LicenseType.Purchase, product, purchase.Name, purchase.Price, null);
                    break;
                case IProductLicenses_Product_Licenses_ProductSubscriptionLicense subscription:
                    var subscriptionTrialDays = allowTrial ? subscription.Price.ActivePrice.TrialDays : null;
                    yield return Create(subscription.Id, LicenseType.Subscription, product, subscription.Name, subscription.Price,
                        subscriptionTrialDays is > 0 ? subscriptionTrialDays : null);
                    break;
            }
        }
    }

    private static PurchaseOption Create(string id, LicenseType type, IProductLicenses_Product product, string? name,
        IProductLicenses_Product_Licenses_Price price, double? trialDays) => new()
    {
        Id = id,
        Type = type,
        IsTrail = trialDays is not null,
        TrialDays = trialDays ?? 0,
        Name = name,
        ProductName = product.Title,
        FormattedPrice = price.ActivePrice.FormattedPrice,
        DisplayType = trialDays is not null ? PurchaseOptionDisplayType.Trial
            : type == LicenseType.Subscription ? PurchaseOptionDisplayType.Subscription
            : price.ActivePrice.Amount < price.BasePrice.Amount ? PurchaseOptionDisplayType.DiscountedPurchase
            : PurchaseOptionDisplayType.Purchase,
    };
}
