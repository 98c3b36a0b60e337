/*
 * Builds the support form in code and adjusts its wording each time it is shown. The conversation,
 * message box, error bar and progress bar bind to the view model. OnDisplay sets the title, the
 * send label and the product line from its arguments, switching both texts for the
 * cancel-subscription view. The licence comes from AccountManager, which is fetched from the app's
 * service provider when the modal is displayed.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Dorbeza.Models.Navigation;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;

namespace Dorbeza.Modals;

/// <summary>
/// A message to customer support, or the reason for cancelling a subscription: the product and
/// licence it is about, the conversation so far, the message box, send (or cancel subscription) and
/// close.
/// </summary>
public sealed partial class SupportModal : UserControl, IModal<SupportModalViewModel.SupportModalArgs>
{
    private readonly TextBlock _title = new() { Style = (Style)Application.Current.Resources["SubtitleTextBlockStyle"] };
    private readonly TextBlock _about = new() { TextWrapping = TextWrapping.Wrap };
    private readonly Button _send = ModalContent.CommandButton("Send", "SendCommand", accent: true);

    public SupportModalViewModel ViewModel => (SupportModalViewModel)DataContext;

    public SupportModal()
    {
        Content = ModalContent.Panel(
            _title,
            _about,
            new ItemsControl { DisplayMemberPath = "Text" }.Bind(ItemsControl.ItemsSourceProperty, "Messages", BindingMode.OneTime),
            new TextBox { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, MinHeight = 96, PlaceholderText = L.Localized("How can we help?") }
                .Bind(TextBox.TextProperty, "MessageText", BindingMode.TwoWay),
            ModalContent.Error(),
            new ProgressBar { IsIndeterminate = true }.Bind(VisibilityProperty, "IsLoading", converter: ProductItemViews.VisibleWhenTrue),
            ModalContent.Buttons(ModalContent.CommandButton("Close", "DismissModalCommand"), _send));
    }

    public void OnDisplay(SupportModalViewModel.SupportModalArgs args)
    {
        var cancelling = args.View == SupportModalViewModel.View.CancelSubscription;
        _title.Text = L.Localized(cancelling ? "Cancel Subscription" : "Contact Support");
        _send.Content = L.Localized(cancelling ? "Cancel Subscription" : "Send");
        var license = App.Current.Services.GetRequiredService<AccountManager>().GetProductLicense(args.Product);
        // With a licence this reads "<product id> · License <licence id>"; without one it is only
        // the product ID.
        _about.Text = license is { } owned ? $"{args.Product.Id} · {L.Localized("License")} {owned.Id}" : args.Product.Id;
    }

    public void OnDismiss()
    {
    }
}
