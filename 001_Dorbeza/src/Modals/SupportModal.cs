using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

public sealed partial class SupportModal : UserControl, IModal<SupportModalViewModel.SupportModalArgs>
{
    public SupportModalViewModel ViewModel => (SupportModalViewModel)DataContext;

    public void OnDisplay(SupportModalViewModel.SupportModalArgs args)
    {
    }

    public void OnDismiss()
    {
    }
}
