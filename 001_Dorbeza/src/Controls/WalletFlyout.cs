using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;

namespace Dorbeza.Controls;

/// <summary>
/// The wallet in a flyout: its balance, and, for the given products, a purchase paid from the
/// wallet or a tip of one of the wallet's price tiers.
/// </summary>
public sealed partial class WalletFlyout : UserControl
{
    private readonly AccountManager _accountManager = App.Current.Services.GetRequiredService<AccountManager>();
    private readonly Flyout _flyout;

    private WalletFlyout(Flyout flyout, WalletFlyoutMode mode, IReadOnlyList<CosmosID> products)
    {
        _flyout = flyout;
        var panel = new StackPanel { Spacing = 8, MinWidth = 240 };
        var user = _accountManager.User;
        panel.Children.Add(new TextBlock { Text = $"{L.Localized("Wallet balance")}: {user?.Wallet.FormattedAmount}" });

        if (!_accountManager.IsLoggedIn || user is null)
        {
            var signIn = new Button { Content = L.Localized("Sign in") };
            signIn.Click += (_, _) => { _accountManager.StartLogin(); _flyout.Hide(); };
            panel.Children.Add(signIn);
        }
        else if (mode == WalletFlyoutMode.Purchase)
        {
            var purchase = new Button { Content = L.Localized("Purchase with wallet"), Style = (Style)Application.Current.Resources["AccentButtonStyle"] };
            purchase.Click += (_, _) => Run(() => _accountManager.PurchaseElementsAsync([.. products.Select(x => x.Id)], Guid.NewGuid(), CancellationToken.None),
                                            L.Localized("Purchase successful"), L.Localized("Purchase failed"));
            panel.Children.Add(purchase);
        }
        else if (mode == WalletFlyoutMode.Balance)
        {
            foreach (var (tierId, price) in user.WalletPriceTiers)
            {
                var topUp = new Button { Content = $"{L.Localized("Add")} {price.FormattedAmount}" };
                topUp.Click += (_, _) => Run(() => TopUpAsync(tierId), L.Localized("Wallet topped up"), L.Localized("Top-up failed"));
                panel.Children.Add(topUp);
            }
        }
        else if (mode == WalletFlyoutMode.Tip)
        {
            foreach (var (tierId, price) in user.WalletPriceTiers)
            {
                var tip = new Button { Content = $"{L.Localized("Tip")} {price.FormattedAmount}" };
                tip.Click += (_, _) => Run(() => TipAsync(products, tierId), L.Localized("Thank you for your tip!"), L.Localized("Tip failed"));
                panel.Children.Add(tip);
            }
        }

        Content = panel;
    }

    public static void ShowAt(DependencyObject target, FlyoutPlacementMode placement, WalletFlyoutMode mode, IReadOnlyList<CosmosID> products)
    {
        var flyout = new Flyout { Placement = placement };
        flyout.Content = new WalletFlyout(flyout, mode, products);
        flyout.ShowAt(target, new FlyoutShowOptions { Placement = placement });
    }

    private async Task TipAsync(IReadOnlyList<CosmosID> products, string tierId)
    {
        var cosmos = App.Current.Services.GetRequiredService<ICosmosV2Api>();
        foreach (var product in products)
        {
            var result = await cosmos.TipProduct.ExecuteAsync(product.ToProductRefInput(), tierId);
            result.EnsureNoErrors();
        }

        await _accountManager.UpdateWalletBalanceAsync(CancellationToken.None);
    }

    private async Task TopUpAsync(string tierId)
    {
        var result = await _accountManager.AddToWalletAsync(tierId, PaymentMethod.Other, Guid.NewGuid(), uri => _ = Windows.System.Launcher.LaunchUriAsync(uri));
        if (result.IsFailure) throw new InvalidOperationException(result.Error);
    }

    private void Run(Func<Task> action, string success, string failure)
    {
        IsEnabled = false;
        AsyncUtil.RunAsyncVoid(async () =>
        {
            try
            {
                await action();
                _flyout.Hide();
                WeakReferenceMessenger.Default.Send(new InformationToastMessage(success, null, InfoBarSeverity.Success));
            }
            catch (Exception e)
            {
                WeakReferenceMessenger.Default.Send(new InformationToastMessage(e.ToErrorInfo().Message, failure, InfoBarSeverity.Error));
            }
            finally
            {
                IsEnabled = true;
            }
        });
    }
}
