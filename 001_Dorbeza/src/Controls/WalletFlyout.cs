/*
 * Opens a flyout holding a fresh wallet view model and redraws all of its content from that
 * model's state. ShowAt builds the flyout and the view, shows the flyout, then starts loading for
 * the given mode and products without awaiting it. Every PropertyChanged from the model triggers a
 * full Render, and Completed hides the flyout. Closing the flyout disposes the model, so each
 * opening has its own model from creation to close.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.Models;
using Dorbeza.Services;

namespace Dorbeza.Controls;

/// <summary>
/// The wallet in a flyout: its balance and top-up, and for the given products a purchase paid from
/// the wallet or a tip, each shown as a summary before paying. Its view model holds the states.
/// </summary>
public sealed partial class WalletFlyout : UserControl
{
    /// <summary>
    /// All content lives in this one panel, which Render empties and refills.
    /// </summary>
    private readonly StackPanel _panel = new() { Spacing = 8, MinWidth = 240 };

    /// <summary>
    /// The app's service provider supplies the constructor's dependencies, and each flyout instance
    /// gets its own model.
    /// </summary>
    public AccountManager.WalletViewModel ViewModel { get; } = ActivatorUtilities.CreateInstance<AccountManager.WalletViewModel>(App.Current.Services);

    private WalletFlyout(Flyout flyout)
    {
        Content = _panel;
        ViewModel.PropertyChanged += (_, _) => Render();
        ViewModel.Completed += (_, _) => flyout.Hide();
        // Disposal follows every close, whether it comes from Completed hiding the flyout or from
        // the user dismissing it.
        flyout.Closed += (_, _) => ViewModel.Dispose();
        // Draws the model's starting state before any load has run.
        Render();
    }

    public static void ShowAt(DependencyObject target, FlyoutPlacementMode placement, WalletFlyoutMode mode, IReadOnlyList<CosmosID> products)
    {
        var flyout = new Flyout { Placement = placement };
        var view = new WalletFlyout(flyout);
        // The content is set before showing, so the flyout opens with the view already in place.
        flyout.Content = view;
        flyout.ShowAt(target, new FlyoutShowOptions { Placement = placement });
        // Loading starts once the flyout is open and is not awaited. Its results arrive through
        // PropertyChanged and the next Render.
        _ = view.ViewModel.LoadAsync(mode, products);
    }

    private void Render()
    {
        // Each render starts from an empty panel, so toggles and buttons always match the model's
        // current values.
        _panel.Children.Clear();
        var state = ViewModel.State;
        // The balance line appears in every state except Guest, including both loading states.
        if (state is not WalletFlyoutState.Guest)
        {
            AddText($"{L.Localized("Wallet balance")}: {ViewModel.Balance.FormattedAmount}");
        }

        switch (state)
        {
            case WalletFlyoutState.Guest:
                AddText(L.Localized("Sign in to use your wallet"));
                AddButton(L.Localized("Sign in"), ViewModel.SignInCommand, accent: true);
                break;
            case WalletFlyoutState.Loading or WalletFlyoutState.LoadingPurchaseSummary:
                _panel.Children.Add(new ProgressRing { IsActive = true });
                break;
            case WalletFlyoutState.ViewBalance:
                AddText(L.Localized("Add funds"));
                AddTiers(amount => amount);
                break;
            case WalletFlyoutState.LowBalance:
                // If Total is still null, the message names an empty amount.
                AddText(L.Localized("Your balance is too low for {0}. Add funds:", ViewModel.Total?.FormattedAmount ?? string.Empty));
                AddTiers(amount => amount);
                AddButton(L.Localized("Back"), ViewModel.BackCommand);
                break;
            case WalletFlyoutState.TipSummary:
                AddText(L.Localized("Choose a tip"));
                AddTiers(amount => L.Localized("Tip {0}", amount));
                AddSummary(L.Localized("Send tip"));
                break;
            case WalletFlyoutState.PurchaseSummary:
                AddSummary(L.Localized("Purchase with wallet"));
                break;
            case WalletFlyoutState.TopupSummary:
                AddSummary(L.Localized("Add funds"));
                AddButton(L.Localized("Back"), ViewModel.BackCommand);
                break;
            case WalletFlyoutState.TipCompleted:
                AddText(L.Localized("Thank you for your tip!"));
                break;
            case WalletFlyoutState.UnsupportedRegion:
                AddText(L.Localized("unsupportedRegion.message"));
                break;
            case WalletFlyoutState.Error:
                AddText(ViewModel.ErrorMessage ?? L.Localized("Something went wrong"));
                AddButton(L.Localized("Back"), ViewModel.BackCommand);
                break;
        }
    }

    private void AddSummary(string confirm)
    {
        // With no total, the summary adds nothing. For example, PurchaseSummary then shows only
        // the balance line.
        if (ViewModel.Total is { } total)
        {
            AddText($"{L.Localized("Total")}: {total.FormattedAmount}");
            AddButton(confirm, ViewModel.ConfirmCommand, accent: true);
        }
    }

    private void AddTiers(Func<string, string> label)
    {
        foreach (var (tierId, price) in ViewModel.PriceTiers)
        {
            // For example, with tiers A and B and SelectedTierId equal to B, A renders unchecked
            // and B checked. A click selects through the command, and the next Render sets the
            // checked marks again from the model.
            var button = new ToggleButton { Content = label(price.FormattedAmount), IsChecked = tierId == ViewModel.SelectedTierId };
            // Each handler captures its own tierId from the deconstructed loop variable.
            button.Click += (_, _) => ViewModel.SelectTierCommand.Execute(tierId);
            _panel.Children.Add(button);
        }
    }

    private void AddText(string text) => _panel.Children.Add(new TextBlock { Text = text, TextWrapping = TextWrapping.Wrap });

    private void AddButton(string content, System.Windows.Input.ICommand command, bool accent = false)
    {
        var button = new Button { Content = content, Command = command };
        if (accent)
        {
            // Accent buttons take the app-wide AccentButtonStyle resource.
            button.Style = (Style)Application.Current.Resources["AccentButtonStyle"];
        }
        _panel.Children.Add(button);
    }
}
