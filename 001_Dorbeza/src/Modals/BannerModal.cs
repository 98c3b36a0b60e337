/*
 * Builds the banner modal in code and fills it each time it is shown. The constructor lays out the
 * controls once; the panel background and both buttons' commands are bound by path to the view
 * model in DataContext. OnDisplay copies the banner's image, texts and call to action into those
 * controls, and OnDismiss does nothing.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;

namespace Dorbeza.Modals;

/// <summary>
/// A floating banner: its image, title and description on its own background, its call to action
/// when it has one, and a button that dismisses it.
/// </summary>
public sealed partial class BannerModal : UserControl, IModal<BannerModalViewModel.BannerModalArgs>
{
    private readonly Image _image = new() { MaxHeight = 240, Stretch = Microsoft.UI.Xaml.Media.Stretch.Uniform };
    private readonly TextBlock _title = new() { TextWrapping = TextWrapping.Wrap, Style = (Style)Application.Current.Resources["SubtitleTextBlockStyle"] };
    private readonly TextBlock _description = new() { TextWrapping = TextWrapping.Wrap };
    /// <summary>
    /// The label starts empty; OnDisplay sets it from the banner's call-to-action text.
    /// </summary>
    private readonly Button _callToAction = ModalContent.CommandButton(string.Empty, "ClickCommand", accent: true);

    public BannerModalViewModel ViewModel => (BannerModalViewModel)DataContext;

    public BannerModal()
    {
        var panel = ModalContent.Panel(_image, _title, _description,
            ModalContent.Buttons(ModalContent.CommandButton("Close", "DismissModalCommand"), _callToAction));
        panel.Bind(Panel.BackgroundProperty, "Banner.BackgroundBrush");
        Content = panel;
    }

    public void OnDisplay(BannerModalViewModel.BannerModalArgs args)
    {
        var banner = args.Banner;
        // Only an absolute URI yields an image; a relative or unparsable ImageSource clears the
        // image instead of throwing.
        _image.Source = Uri.TryCreate(banner.ImageSource, UriKind.Absolute, out var image) ? new BitmapImage(image) : null;
        _title.Text = banner.GetBannerTitleAsString() ?? string.Empty;
        // Description parts are joined with single spaces, and their colours are dropped; a null
        // list gives an empty string.
        _description.Text = string.Join(' ', (banner.BannerDescription ?? []).Select(part => part.Text));
        _callToAction.Content = banner.CtaText;
        _callToAction.Visibility = banner.HasCta ? Visibility.Visible : Visibility.Collapsed;
    }

    public void OnDismiss()
    {
    }
}
