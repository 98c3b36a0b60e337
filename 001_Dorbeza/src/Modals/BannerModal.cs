using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

public sealed partial class BannerModal : UserControl, IModal<BannerModalViewModel.BannerModalArgs>
{
    public BannerModalViewModel ViewModel => (BannerModalViewModel)DataContext;

    public void OnDisplay(BannerModalViewModel.BannerModalArgs args)
    {
    }

    public void OnDismiss()
    {
    }
}
