/*
 * Lists the three modes a wallet flyout can open in.
 */
namespace Dorbeza.Models
{
    public enum WalletFlyoutMode
    {
        Balance,
        Purchase,
        Tip
    }
}
