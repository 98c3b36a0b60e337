/*
 * Drives the wallet flyout as a state machine. LoadAsync resets the summary, checks sign-in and
 * region, and refreshes the balance and top-up tiers; for a purchase it also fetches a priced
 * preview. Commands then select a tier, confirm, go back or start sign-in. Every network step runs
 * through RunAsync, which turns failures into the Error state and silences them once Dispose has
 * cancelled the shared token. Confirm and back reuse the product list and idempotency key kept
 * from earlier calls, so LoadAsync must run first.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models;
using Dorbeza.MvvmMessages;
using StrawberryShake;

namespace Dorbeza.Services;

public sealed partial class AccountManager
{
    /// <summary>
    /// The wallet flyout's state. A purchase is priced by PurchaseElementsPreview and a tip costs the
    /// chosen tier; either is shown as a summary before anything is paid. A total above the balance
    /// leads to LowBalance, where a top-up tier is chosen (TopupSummary) and paid outside the app.
    /// </summary>
    public sealed partial class WalletViewModel : ObservableObject, IDisposable
    {
        private readonly AccountManager _accountManager;
        private readonly ICosmosV2Api _cosmos;
        private readonly NavigationService _navigationService;
        private readonly ILogger<WalletViewModel> _logger;
        /// <summary>
        /// One token shared by every request of this view model. Only Dispose cancels it, which
        /// stops the work of a closed flyout.
        /// </summary>
        private readonly CancellationTokenSource _cancellation = new();
        /// <summary>
        /// Set by each LoadAsync and reused by confirm and back, which reload with the same list.
        /// </summary>
        private IReadOnlyList<CosmosID> _products = [];

        /// <summary>
        /// One per summary, so confirming the same summary twice does not pay twice.
        /// </summary>
        private Guid _idempotencyHash = Guid.NewGuid();

        [ObservableProperty]
        public partial WalletFlyoutState State { get; private set; }

        [ObservableProperty]
        public partial WalletFlyoutMode Mode { get; private set; }

        /// <summary>
        /// What the summary asks to pay: the purchase total, the tip tier or the top-up tier.
        /// </summary>
        [ObservableProperty]
        public partial Wallet? Total { get; private set; }

        [ObservableProperty]
        public partial string? SelectedTierId { get; private set; }

        [ObservableProperty]
        public partial string? ErrorMessage { get; private set; }

        /// <summary>
        /// Read from the account manager on each access. The OnPropertyChanged calls after each
        /// balance update let bindings see the new value.
        /// </summary>
        public Wallet Balance => _accountManager.User?.Wallet ?? Wallet.Empty;

        /// <summary>
        /// A new list sorted by ascending amount on each read, e.g. tiers of 10, 5 and 20 come out
        /// as 5, 10, 20. Empty when there is no user.
        /// </summary>
        public IReadOnlyList<KeyValuePair<string, Wallet>> PriceTiers =>
            [.. (_accountManager.User?.WalletPriceTiers ?? []).OrderBy(x => x.Value.Amount)];

        /// <summary>
        /// Raised when the flyout has nothing more to show.
        /// </summary>
        public event EventHandler? Completed;

        public WalletViewModel(AccountManager accountManager, ICosmosV2Api cosmos, NavigationService navigationService, ILogger<WalletViewModel> logger)
        {
            _accountManager = accountManager;
            _cosmos = cosmos;
            _navigationService = navigationService;
            _logger = logger;
        }

        public async Task LoadAsync(WalletFlyoutMode mode, IReadOnlyList<CosmosID> products)
        {
            Mode = mode;
            _products = products;
            // The previous total and tier are cleared first, so a reload never shows a stale
            // summary; a guest stops at Guest with no request made.
            Total = null;
            SelectedTierId = null;
            if (!_accountManager.IsLoggedIn)
            {
                State = WalletFlyoutState.Guest;
                return;
            }

            // Purchase mode has its own loading state because it makes one more request, for the
            // total.
            State = mode == WalletFlyoutMode.Purchase ? WalletFlyoutState.LoadingPurchaseSummary : WalletFlyoutState.Loading;
            await RunAsync(async token =>
            {
                if (await _accountManager.IsUnsupportedRegionAsync())
                {
                    State = WalletFlyoutState.UnsupportedRegion;
                    return;
                }

                // Balance and top-up tiers are fetched in parallel, and both are in place before
                // any total is compared with the balance.
                await Task.WhenAll(_accountManager.UpdateWalletBalanceAsync(token), _accountManager.UpdateCachedTopUpAmountsAsync(token));
                OnPropertyChanged(nameof(Balance));
                OnPropertyChanged(nameof(PriceTiers));

                if (mode == WalletFlyoutMode.Purchase)
                {
                    // Priced for the system country. The total then takes the balance's currency,
                    // because only a raw amount and formatted text are read from the preview.
                    var preview = await _cosmos.PurchaseElementsPreview.ExecuteAsync(L.SystemCountry, [.. products.Select(x => x.Id)], token);
                    preview.EnsureNoErrors();
                    var total = preview.Data!.Store_checkoutElementsPreview;
                    Summarize(new Wallet(total.TotalAmountRaw, Balance.Currency, total.TotalAmount), WalletFlyoutState.PurchaseSummary);
                }
                else
                {
                    // Tip mode waits in TipSummary for a tier to be picked; view mode just shows
                    // the balance.
                    State = mode == WalletFlyoutMode.Tip ? WalletFlyoutState.TipSummary : WalletFlyoutState.ViewBalance;
                }
            });
        }

        /// <summary>
        /// In a tip summary the tier is the tip; anywhere else it is a top-up.
        /// </summary>
        [RelayCommand]
        private void OnSelectTier(string tierId)
        {
            // An id that is not among the user's tiers, or no signed-in user, leaves everything
            // unchanged.
            if (_accountManager.User?.WalletPriceTiers.GetValueOrDefault(tierId) is not { } price)
            {
                return;
            }

            SelectedTierId = tierId;
            // A tip goes through Summarize, so a tier above the balance leads to LowBalance. A
            // top-up tier never does, since it adds money.
            if (State == WalletFlyoutState.TipSummary)
            {
                Summarize(price, WalletFlyoutState.TipSummary);
            }
            else
            {
                // A fresh key for each chosen top-up, as Summarize makes for the other summaries.
                _idempotencyHash = Guid.NewGuid();
                Total = price;
                State = WalletFlyoutState.TopupSummary;
            }
        }

        [RelayCommand]
        private async Task OnConfirmAsync()
        {
            // Only summary states act here. A tip or top-up with no selected tier, or any other
            // state, does nothing.
            switch (State)
            {
                case WalletFlyoutState.PurchaseSummary:
                    // A second confirm while this runs finds Loading and matches no case.
                    State = WalletFlyoutState.Loading;
                    await RunAsync(async token =>
                    {
                        await _accountManager.PurchaseElementsAsync([.. _products.Select(x => x.Id)], _idempotencyHash, token);
                        WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Purchase successful"), null, InfoBarSeverity.Success));
                        // Completed closes the flyout directly; the toast is the only sign of
                        // success.
                        Completed?.Invoke(this, EventArgs.Empty);
                    });
                    break;
                case WalletFlyoutState.TipSummary when SelectedTierId is { } tierId:
                    State = WalletFlyoutState.Loading;
                    await RunAsync(async token =>
                    {
                        // Each product is tipped the same tier in turn. A failure stops the loop
                        // after earlier products were already tipped, and RunAsync shows the
                        // error.
                        foreach (var product in _products)
                        {
                            var result = await _cosmos.TipProduct.ExecuteAsync(product.ToProductRefInput(), tierId, token);
                            result.EnsureNoErrors();
                        }
                        // The balance is refreshed once, after all tips.
                        await _accountManager.UpdateWalletBalanceAsync(token);
                        OnPropertyChanged(nameof(Balance));
                        State = WalletFlyoutState.TipCompleted;
                    });
                    break;
                case WalletFlyoutState.TopupSummary when SelectedTierId is { } tierId:
                    State = WalletFlyoutState.Loading;
                    await RunAsync(async token =>
                    {
                        // Paid on the store's page; the balance grows only once the order is completed there.
                        var result = await _accountManager.AddToWalletAsync(tierId, PaymentMethod.Other, _idempotencyHash,
                                                                            uri => _ = _navigationService.LaunchUriAsync(uri), token);
                        // A failure result is rethrown so RunAsync shows its message in the Error
                        // state.
                        if (result.IsFailure)
                        {
                            throw new InvalidOperationException(result.Error);
                        }
                        // Reloads in the same mode with the same products, which also refreshes
                        // the balance.
                        await LoadAsync(Mode, _products);
                    });
                    break;
            }
        }

        /// <summary>
        /// Back reloads the current mode, dropping the selected tier and total.
        /// </summary>
        [RelayCommand]
        private Task OnBackAsync() => LoadAsync(Mode, _products);

        [RelayCommand]
        private void OnSignIn()
        {
            // Login goes on outside the flyout, so the flyout closes at once.
            _accountManager.StartLogin();
            Completed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Cancels in-flight work; RunAsync then ignores the exceptions that follow.
        /// </summary>
        public void Dispose() => _cancellation.Cancel();

        private void Summarize(Wallet total, WalletFlyoutState summary)
        {
            // A new key for each summary. A total above the balance gives LowBalance, e.g. 12
            // against a balance of 10, while equal amounts go to the summary.
            _idempotencyHash = Guid.NewGuid();
            Total = total;
            State = total.Amount > Balance.Amount ? WalletFlyoutState.LowBalance : summary;
        }

        private async Task RunAsync(Func<CancellationToken, Task> action)
        {
            try
            {
                // The last error is cleared before each run. Any exception raised after
                // cancellation, such as a cancelled request's OperationCanceledException, is
                // dropped without changing state.
                ErrorMessage = null;
                await action(_cancellation.Token);
            }
            catch (Exception e) when (!_cancellation.IsCancellationRequested)
            {
                _logger.LogError(e, "Wallet flyout failed in mode {Mode}", Mode);
                ErrorMessage = e.ToErrorInfo().Message;
                State = WalletFlyoutState.Error;
            }
            catch (Exception) when (_cancellation.IsCancellationRequested)
            {
                // The flyout was closed; there is nothing left to show.
            }
        }
    }
}
