/*
 * Lists the thirteen states a wallet flyout can show, from guest and loading through the summaries
 * to errors and an unsupported region.
 */
namespace Dorbeza.Models
{
    public enum WalletFlyoutState
    {
        Guest,
        ViewBalance,
        TopupSummary,
        TipSummary,
        TipCompleted,
        LoadingPurchaseSummary,
        PurchaseSummary,
        LowBalance,
        More,
        RedeemCode,
        Loading,
        Error,
        UnsupportedRegion
    }
}
