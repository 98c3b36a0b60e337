/*
 * Shows a titled text built in code: Title and Content are bound from the view model, the body
 * scrolls once it grows past 480 pixels high, and one accent Close button runs the dismiss
 * command; the display hooks do nothing.
 */
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Modals;

public sealed partial class TextModal : UserControl, IModal<TextModalViewModel.TextModalArgs>
{
    public TextModalViewModel ViewModel => (TextModalViewModel)DataContext;

    public TextModal()
    {
        Content = ModalContent.Panel(
            ModalContent.Text("Title", "SubtitleTextBlockStyle"),
            new ScrollViewer { MaxHeight = 480, Content = ModalContent.Text("Content") },
            ModalContent.Buttons(ModalContent.CommandButton("Close", "DismissModalCommand", accent: true)));
    }

    public void OnDisplay(TextModalViewModel.TextModalArgs args)
    {
    }

    public void OnDismiss()
    {
    }
}
