/*
 * Renders a templated button that opens the wallet flyout in tip mode for its Id when tapped or
 * activated with Enter or Space. Activation does nothing while the control is disabled or Id still
 * holds its default value.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Dorbeza.Models;

namespace Dorbeza.Controls;

/// <summary>
/// Opens the tip of the product <see cref="Id"/> in the wallet flyout; DisplayExtended shows its label beside the icon.
/// </summary>
public class TipButton : Control
{
    public static readonly DependencyProperty DisplayExtendedProperty =
        DependencyProperty.Register("DisplayExtended", typeof(bool), typeof(TipButton), new PropertyMetadata(false));

    public static readonly DependencyProperty IdProperty =
        DependencyProperty.Register("Id", typeof(CosmosID), typeof(TipButton), new PropertyMetadata(default(CosmosID)));

    public bool DisplayExtended { get => (bool)GetValue(DisplayExtendedProperty); set => SetValue(DisplayExtendedProperty, value); }
    public CosmosID Id { get => (CosmosID)GetValue(IdProperty); set => SetValue(IdProperty, value); }

    public TipButton()
    {
        // The control's default style is looked up by this type.
        DefaultStyleKey = typeof(TipButton);
    }

    protected override void OnTapped(TappedRoutedEventArgs e)
    {
        // Marking the tap handled stops it from bubbling further up the visual tree.
        e.Handled = true;
        OpenTip();
    }

    protected override void OnKeyDown(KeyRoutedEventArgs e)
    {
        // Other keys stay unhandled, so they still route to ancestors.
        if (e.Key is Windows.System.VirtualKey.Enter or Windows.System.VirtualKey.Space)
        {
            e.Handled = true;
            OpenTip();
        }
    }

    private void OpenTip()
    {
        // An unset Id equals default(CosmosID), the property's registered default, so a button
        // with no product opens nothing.
        if (IsEnabled && Id != default)
        {
            // The single product goes in as a one-element list.
            WalletFlyout.ShowAt(this, FlyoutPlacementMode.Auto, WalletFlyoutMode.Tip, [Id]);
        }
    }
}
