using Microsoft.UI.Xaml;
using Dorbeza.Models.Cosmos;

namespace Dorbeza.Converters;

/// <summary>
/// Which of a card's purchase controls show: the purchase button (or the quick-pay button when
/// quick pay is on) until the product is owned or free, the action button from then on.
/// </summary>
public static class ProductCardConverters
{
    public static Visibility HiddenIfPurchasedOrFreeOrQuickPay(bool isOwned, CosmosLicenseHolder? license, bool quickPay) =>
        isOwned || license?.IsFree != false || quickPay ? Visibility.Collapsed : Visibility.Visible;

    public static Visibility HiddenIfPurchasedOrFreeOrNotQuickPay(bool isOwned, CosmosLicenseHolder? license, bool quickPay) =>
        isOwned || license?.IsFree != false || !quickPay ? Visibility.Collapsed : Visibility.Visible;

    public static Visibility VisibleIfPurchasedOrFree(bool isOwned, CosmosLicenseHolder? license) =>
        isOwned || license?.IsFree != false ? Visibility.Visible : Visibility.Collapsed;
}
