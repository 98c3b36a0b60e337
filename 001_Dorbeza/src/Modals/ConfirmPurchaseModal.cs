using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

public sealed partial class ConfirmPurchaseModal : UserControl, IModal<ConfirmPurchaseModalViewModel.ConfirmPurchaseModalArgs>
{
    public ConfirmPurchaseModalViewModel ViewModel => (ConfirmPurchaseModalViewModel)DataContext;

    public void OnDisplay(ConfirmPurchaseModalViewModel.ConfirmPurchaseModalArgs args)
    {
    }

    public void OnDismiss()
    {
    }
}
