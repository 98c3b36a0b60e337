using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

public sealed partial class TextModal : UserControl, IModal<TextModalViewModel.TextModalArgs>
{
    public TextModalViewModel ViewModel => (TextModalViewModel)DataContext;

    public void OnDisplay(TextModalViewModel.TextModalArgs args)
    {
    }

    public void OnDismiss()
    {
    }
}
