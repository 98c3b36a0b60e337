/*
 * Shows the wallet balance as a title-bar button that opens the wallet flyout below itself in
 * balance mode, with no products. A spinner replaces the label while the balance loads.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.Models;

namespace Dorbeza.Controls;

/// <summary>
/// The wallet balance in the window's title bar; it opens the wallet flyout on the balance.
/// </summary>
public sealed partial class WalletButton : UserControl
{
    public static readonly DependencyProperty FormattedAmountProperty =
        DependencyProperty.Register("FormattedAmount", typeof(string), typeof(WalletButton), new PropertyMetadata(null, Changed));

    public static readonly DependencyProperty IsLoadingProperty =
        DependencyProperty.Register("IsLoading", typeof(bool), typeof(WalletButton), new PropertyMetadata(false, Changed));

    public string? FormattedAmount { get => (string?)GetValue(FormattedAmountProperty); set => SetValue(FormattedAmountProperty, value); }
    public bool IsLoading { get => (bool)GetValue(IsLoadingProperty); set => SetValue(IsLoadingProperty, value); }

    private readonly Button _button = new() { VerticalAlignment = VerticalAlignment.Center };

    public WalletButton()
    {
        // The empty list means no product is involved.
        _button.Click += (_, _) => WalletFlyout.ShowAt(_button, FlyoutPlacementMode.Bottom, WalletFlyoutMode.Balance, []);
        Content = _button;
        // This builds the first label, because the change callback doesn't run for default values.
        Update();
    }

    private static void Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((WalletButton)d).Update();

    private void Update()
    {
        // A null FormattedAmount still produces the label, with nothing after the colon.
        _button.Content = IsLoading
            ? new ProgressRing { IsActive = true, Width = 16, Height = 16 }
            : $"{L.Localized("Wallet")}: {FormattedAmount}";
    }
}
