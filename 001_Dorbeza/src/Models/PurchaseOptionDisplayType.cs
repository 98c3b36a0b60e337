/*
 * Lists the four ways a purchase option can be displayed.
 */
namespace Dorbeza.Models
{
    public enum PurchaseOptionDisplayType
    {
        Purchase,
        DiscountedPurchase,
        Subscription,
        Trial,
    }
}
