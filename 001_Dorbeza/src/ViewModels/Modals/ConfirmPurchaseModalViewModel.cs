/*
 * Drives a purchase confirmation modal for one product: it loads the product's license options and
 * the user's payment state, previews totals and taxes for the chosen option, and runs the
 * purchase. OnDisplay stores the arguments and starts OnInitialLoadAsync, which fills the purchase
 * and subscription lists and selects the first option. Selecting an option or toggling the wallet
 * balance reruns UpdateTotalPreviewAsync. The primary and secondary commands act according to the
 * current ModalState, which SetState keeps and broadcasts, and reach HandlePurchaseFlowAsync for
 * payments. After a successful purchase, owned products are refreshed, a download may start in the
 * background and the modal closes itself after five seconds.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using static Dorbeza.Interop.ZalraVexAnalytics;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Dorbeza.Results;
using Dorbeza.Services;
using StrawberryShake;

using EventData = Dorbeza.Interop.ZalraVexAnalytics.EventData;
using NativeAppEventType = Dorbeza.CosmosV2.NativeAppEventType;
using OperatingSystem = Dorbeza.CosmosV2.OperatingSystem;
using Page = Dorbeza.CosmosV2.Page;

namespace Dorbeza.ViewModels.Modals;

/// <summary>
/// Handles product confirmations, purchases, and the purchased state
/// </summary>
public partial class ConfirmPurchaseModalViewModel : ObservableModalViewModel<
    ConfirmPurchaseModalViewModel.ConfirmPurchaseModalArgs>
{
    /// <summary>
    /// Arguments passed on display; AllowTrial can still be overridden to false in OnDisplay when
    /// the user already holds an expired trial of the product.
    /// </summary>
    public readonly record struct ConfirmPurchaseModalArgs(CosmosID Product, bool AllowTrial);

    /// <summary>
    /// Drives which buttons and labels the view shows; PayAnotherWayEnabled,
    /// DisplayExclusiveTaxLabel and CanDismiss all read the current value.
    /// </summary>
    public enum ModalState
    {
        /// <summary>
        /// Set while the license options are being fetched in OnInitialLoadAsync.
        /// </summary>
        Loading,
        /// <summary>
        /// Used when nobody is logged in; the primary action then starts login instead of a
        /// purchase.
        /// </summary>
        Guest,
        /// <summary>
        /// Logged in but the default payment method check did not succeed with true, so the primary
        /// action pays through another method.
        /// </summary>
        MissingCard,
        Confirm,
        /// <summary>
        /// Set by HandlePurchaseFlowAsync for the whole purchase call; while in it, option
        /// selection is ignored and dismissal is refused.
        /// </summary>
        Processing,
        Purchased,
        /// <summary>
        /// Set when a purchase or preview fails; both actions can return to the initial state from
        /// here.
        /// </summary>
        Error
    }

    private readonly ICosmosV2Api _cosmosApi;
    private readonly AccountManager _accountManager;
    private readonly SettingsService _settingsService;
    private readonly DispatcherService _dispatcherService;
    private readonly ItemManager _itemManager;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly SurveyManager _surveyManager;

    /// <summary>
    /// Cancellation source shared by the loading, preview and purchase calls; it is cancelled and
    /// replaced on each initial load, on dismissal and when dismissal is attempted during
    /// processing.
    /// </summary>
    private CancellationTokenSource? _modalCts;

    /// <summary>
    /// When a new modal opens the ID is set to a new set, so any leftover processing for a previous modal is ignored
    /// </summary>
    private Guid _idempotencyHash = Guid.NewGuid();

    /// <summary>
    /// The purchase product ID
    /// </summary>
    private CosmosID? _purchaseId = null;

    public ObservableCollection<PurchaseOption> PurchaseOptions { get; } =
        new();

    public ObservableCollection<PurchaseOption> SubscriptionOptions { get; } =
        new();

    public ObservableCollection<CosmosTaxLine> TaxLines { get; } =
        new();


    /// <summary>
    /// Must be re-raised by hand after TaxLines changes, since it is computed and has no change
    /// notification of its own.
    /// </summary>
    public bool HasTaxLines => TaxLines.Any();
    
    /// <summary>
    /// Passed to PurchaseOption.From so trial options are produced only when this is true.
    /// </summary>
    private bool _allowTrial;

    /// <summary>
    /// The option whose prices are previewed and purchased; most computed labels read it, so they
    /// are re-raised whenever it changes.
    /// </summary>
    private PurchaseOption? _selectedPurchaseOption = null;
    private ModalState _currentState;
    /// <summary>
    /// The state chosen after loading (Guest, MissingCard or Confirm); errors and previews return
    /// to it, and DisplayDorbezaWallet hides the wallet when it is MissingCard.
    /// </summary>
    private ModalState _initialState = ModalState.Confirm;
    /// <summary>
    /// Allows one purchase flow at a time, so a second click waits and then runs against the state
    /// the first one left.
    /// </summary>
    private readonly SemaphoreSlim _purchaseLock = new(1, 1);
    /// <summary>
    /// Set around programmatic writes to IsMarketingOptedIn so OnIsMarketingOptedInChanged does not
    /// send them to the account as user changes.
    /// </summary>
    private bool _blockLiveUpdates = false;

    public event EventHandler<ModalState>? StateChanged;

    [ObservableProperty]
    public partial string? PurchaseError { get; set; } = null;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DisplayExclusiveTaxLabel))]
    public partial TaxBehaviour TaxBehaviour { get; set; }

    [ObservableProperty]
    public partial string? FormattedSubtotalPrice { get; set; } = null;

    [ObservableProperty]
    public partial string? FormattedTotalPrice { get; set; } = null;

    [ObservableProperty]
    public partial string? FormattedAppliedBalance { get; set; } = null;

    /// <summary>
    /// Records the user's choice; UpdateTotalPreviewAsync and HandlePurchaseFlowAsync only apply
    /// the balance when DisplayDorbezaWallet is also true.
    /// </summary>
    [ObservableProperty]
    public partial bool ApplyWalletBalance { get; set; } = true;

    [ObservableProperty]
    public partial bool IsMarketingOptedIn { get; set; } = false;

    /// <summary>
    /// A trial yields "Start Trial" for either license type; with no selection the title is empty.
    /// </summary>
    public string PurchaseTitle => _selectedPurchaseOption?.Type switch
    {
        LicenseType.Subscription => _selectedPurchaseOption.IsTrail ? L.Localized("Start Trial") : L.Localized("Subscribe"),
        LicenseType.Purchase => _selectedPurchaseOption.IsTrail ? L.Localized("Start Trial") : L.Localized("Purchase"),
        _ => string.Empty
    };

    /// <summary>
    /// Trials return an empty string, and so does the case where nothing is selected.
    /// </summary>
    public string PurchaseConfirmDescription => _selectedPurchaseOption?.Type switch
    {
        LicenseType.Subscription => _selectedPurchaseOption.IsTrail switch
        {
            true => string.Empty, // Nothing to confirm when starting a trial
            false => L.Localized("subscribe.confirm", _selectedPurchaseOption?.ProductName ?? string.Empty)
        },
        LicenseType.Purchase => _selectedPurchaseOption.IsTrail switch
        {
            true => string.Empty, // Nothing to confirm when starting a trial
            false => L.Localized("purchase.confirm", _selectedPurchaseOption?.ProductName ?? string.Empty)
        },
        _ => string.Empty
    };

    /// <summary>
    /// Trial messages include the product name and the trial length in days, falling back to 0.0
    /// when the option is missing.
    /// </summary>
    public string PurchaseSuccessDescription => _selectedPurchaseOption?.Type switch
    {
        LicenseType.Subscription => _selectedPurchaseOption.IsTrail switch
        {
            true => L.Localized(
                "subscribe.trial.success",
                _selectedPurchaseOption?.ProductName ?? string.Empty,
                _selectedPurchaseOption?.TrialDays ?? 0.0
            ),
            false => L.Localized("subscribe.success")
        },
        LicenseType.Purchase => _selectedPurchaseOption.IsTrail switch
        {
            true => L.Localized(
                "purchase.trial.success",
                _selectedPurchaseOption?.ProductName ?? string.Empty,
                _selectedPurchaseOption?.TrialDays ?? 0.0
            ),
            false => L.Localized("purchase.success")
        },
        _ => string.Empty
    };

    /// <summary>
    /// Overwritten by UpdateTotalPreviewAsync on every option change, so the initial "Buy Now" only
    /// shows before the first preview.
    /// </summary>
    [ObservableProperty]
    public partial string? PurchaseAction { get; set; } = L.Localized("Buy Now");

    public bool DisplaySubscriptionOptions => SubscriptionOptions.Any();
    public bool DisplayPurchaseOptions => PurchaseOptions.Any();
    /// <summary>
    /// Both titles are shown only when both lists are non-empty, so a single group of options
    /// appears without a heading.
    /// </summary>
    public bool DisplayPurchaseOptionsTitle => DisplayPurchaseOptions && DisplaySubscriptionOptions;
    public bool DisplaySubscriptionOptionsTitle => DisplaySubscriptionOptions && DisplayPurchaseOptions;

    /// <summary>
    /// The alternative payment route is offered only outside a trial of a purchase license, and
    /// only in the Confirm or Error state.
    /// </summary>
    public bool PayAnotherWayEnabled
    {
        get
        {
            // With no selection both null-conditional comparisons are true, so show is true and
            // only the state decides.
            var show = _selectedPurchaseOption?.IsTrail != true ||
                       _selectedPurchaseOption?.Type != LicenseType.Purchase;

            var state = _currentState is ModalState.Confirm or ModalState.Error;

            return show && state;
        }
    }

    public bool DisplayPricingLines => _selectedPurchaseOption is not null && _selectedPurchaseOption?.IsTrail != true ||
                                       _selectedPurchaseOption?.Type != LicenseType.Purchase;

    public bool DisplayExclusiveTaxLabel => _currentState is ModalState.Guest or ModalState.MissingCard &&
                                            TaxBehaviour == TaxBehaviour.Exclusive;

    /// <summary>
    /// The wallet is offered only for a paid, non-trial purchase by a logged-in user whose initial
    /// state was not MissingCard.
    /// </summary>
    public bool DisplayDorbezaWallet => _selectedPurchaseOption is not null &&
                                     _selectedPurchaseOption.Type == LicenseType.Purchase &&
                                     !_selectedPurchaseOption!.IsTrail &&
                                     _accountManager.IsLoggedIn &&
                                     _initialState != ModalState.MissingCard;

    /// <summary>
    /// Shown only when an option is selected and the logged-in user has not already opted in to
    /// marketing.
    /// </summary>
    public bool DisplayMarketingToggle => _selectedPurchaseOption is not null &&
                                          _accountManager is { IsLoggedIn: true, User.MarketingPreference: MarketingPreference.OptedOut or MarketingPreference.Unset };

    /// <summary>
    /// Evaluating this during Processing cancels the running work through cancelProcessing, while
    /// still refusing the dismissal.
    /// </summary>
    public override bool CanDismiss => CanDismissModal();

    public override ModalConfiguration Configuration => new()
    {
        MinWidth = 560,
        MaxWidth = 560
    };

    public ConfirmPurchaseModalViewModel(
        ILogger<ConfirmPurchaseModalViewModel> logger,
        NavigationService navigationService,
        ICosmosV2Api cosmosApi,
        AccountManager accountManager,
        ItemManager itemManager,
        SettingsService settingsService,
        DispatcherService dispatcherService,
        ZalraVexStateManager zalraVexStateManager,
        SurveyManager surveyManager) : base(logger, navigationService)
    {
        _cosmosApi = cosmosApi;
        _accountManager = accountManager;
        _settingsService = settingsService;
        _dispatcherService = dispatcherService;
        _itemManager = itemManager;
        _zalraVexStateManager = zalraVexStateManager;
        _surveyManager = surveyManager;
    }

    /// <summary>
    /// Resets per-display state, starts the initial load without awaiting it, and subscribes to
    /// user state changes so a login or logout reloads the modal.
    /// </summary>
    public override void OnDisplay(ConfirmPurchaseModalArgs args)
    {
        base.OnDisplay(args);
        // Tax behaviour goes back to inclusive until a preview reports otherwise, which also hides
        // the exclusive-tax label.
        TaxBehaviour = TaxBehaviour.Inclusive;

        _purchaseId = args.Product;
        _allowTrial = args.AllowTrial;

        // A fresh key per display means a purchase from this modal is never matched with one from
        // an earlier display.
        _idempotencyHash = Guid.NewGuid();

        // An expired trial license turns off trials, even when the caller allowed them.
        if (_purchaseId.HasValue && _accountManager.GetProductLicense(_purchaseId.Value) is { } v)
        {
            if (v.IsExpiredTrial)
                _allowTrial = false;
        }

        AsyncUtil.RunAsyncVoid(async () => { await OnInitialLoadAsync(); }, Logger);

        // The handler uses the sender argument rather than capturing this, so it always acts on
        // the registered view model.
        Messenger.Register<ConfirmPurchaseModalViewModel, UserStateChangedMessage>(this, (sender, message) =>
        {
            // Initialization and logout both change whether the user is a guest, so the full load
            // runs again to pick the right state and options.
            if (message.Reason == UserStateChangedReason.StateInitialized ||
                message.Reason == UserStateChangedReason.UserLoggedOut)
            {
                // If we log out, refresh the container to show the guest state.
                sender.OnPropertyChanged(nameof(DisplayDorbezaWallet));
                sender.OnPropertyChanged(nameof(DisplayMarketingToggle));
                AsyncUtil.RunAsyncVoid(async () => { await sender.OnInitialLoadAsync(); }, sender.Logger);
            }

            // A profile update may change the marketing preference, which decides whether the
            // toggle is visible.
            if (message.Reason == UserStateChangedReason.ProfileUpdated)
                sender.OnPropertyChanged(nameof(DisplayMarketingToggle));
        });
    }

    /// <summary>
    /// Cancelling the shared source stops pending loads and the delayed auto-close; a new source is
    /// made so later calls still have a token.
    /// </summary>
    public override void OnDismiss()
    {
        _modalCts?.Cancel();
        _modalCts?.Dispose();
        _modalCts = new();

        base.OnDismiss();
    }

    private bool CanDismissModal() =>
        _currentState switch
        {
            ModalState.Loading => true,

            ModalState.Guest => true,
            ModalState.MissingCard => true,
            ModalState.Confirm => true,

            ModalState.Processing => cancelProcessing(),

            ModalState.Error => true,
            ModalState.Purchased => true,

            _ => false
        };

    /// <summary>
    /// Cancels the in-flight purchase token and always returns false, so the modal stays open while
    /// the cancellation takes effect.
    /// </summary>
    private bool cancelProcessing()
    {
        _modalCts?.Cancel();
        _modalCts?.Dispose();
        _modalCts = new();
        return false;
    }

    /// <summary>
    /// Runs on first display and again after login or logout; it rebuilds every list and price from
    /// scratch.
    /// </summary>
    [RelayCommand]
    private async Task OnInitialLoadAsync()
    {
        try
        {
            // An unsupported region only sets the error and returns before the Loading state is
            // entered.
            if (await _accountManager.IsUnsupportedRegionAsync())
            {
                ErrorInfo = ErrorInfo.UnsupportedRegion;
                return;
            }

            SetState(ModalState.Loading);

            // Clearing the selection keeps the first option selected later from being skipped by
            // the equality check in OnPurchaseOptionSelectedAsync.
            _selectedPurchaseOption = null;

            if (!_purchaseId.HasValue)
                throw new NullReferenceException("The purchase ID was not set!");

            PurchaseOptions.Clear();
            SubscriptionOptions.Clear();

            OnPropertyChanged(nameof(DisplayPurchaseOptions));
            OnPropertyChanged(nameof(DisplaySubscriptionOptions));
            OnPropertyChanged(nameof(DisplayPurchaseOptionsTitle));
            OnPropertyChanged(nameof(DisplaySubscriptionOptionsTitle));

            IsLoading = true;
            ErrorInfo = null;

            // Cancels any earlier load or preview still running, so its results are not awaited
            // alongside this one.
            _modalCts?.Cancel();
            _modalCts?.Dispose();
            _modalCts = new();

            TaxLines.Clear();
            OnPropertyChanged(nameof(HasTaxLines));

            FormattedSubtotalPrice = null;
            FormattedTotalPrice = null;

            // The payment method check and the license query start together and are awaited with
            // WhenAll, so the state is only chosen once both have finished.
            var hasCardTask = _accountManager.HasDefaultPaymentMethodAsync(_modalCts.Token);

            var cosmosStubTask = Task.Run(async () =>
                await _cosmosApi.ProductLicenses.ExecuteAsync(_purchaseId.Value.Id, _purchaseId.Value.Type, _settingsService.AppLanguage, L.SystemCountry, _modalCts.Token));

            await Task.WhenAll(hasCardTask, cosmosStubTask);

            OnPropertyChanged(nameof(DisplayMarketingToggle));

            // The hasCardTask result is read only for logged-in users; guests always get the Guest
            // state whatever the check returned.
            if (_accountManager.IsLoggedIn)
            {
                var hasCard = await hasCardTask;

                // Only a successful result whose value is true counts as having a card; a failed
                // check falls through to MissingCard.
                if (hasCard is { IsSuccess: true, Value: true })
                {
                    _initialState = ModalState.Confirm;
                    SetState(ModalState.Confirm);
                }
                else
                {
                    _initialState = ModalState.MissingCard;
                    SetState(ModalState.MissingCard);
                }

                _blockLiveUpdates = true;
                IsMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
                _blockLiveUpdates = false;
            }
            else
            {
                _initialState = ModalState.Guest;
                SetState(ModalState.Guest);
                _blockLiveUpdates = true;
                IsMarketingOptedIn = false;
                _blockLiveUpdates = false;
            }

            var result = await cosmosStubTask;

            // Any GraphQL errors surface as an exception here and end in the catch block as
            // ErrorInfo.
            result.EnsureNoErrors();

            if (result.Data is null)
            {
                ErrorInfo = new ErrorInfo("No data returned from cosmos");
                return;
            }

            // The product's options are built twice and split by license type, one list per type.
            PurchaseOptions.AddRange(
                PurchaseOption.From(result.Data.Product, _allowTrial).Where(x =>
                    x.Type == LicenseType.Purchase));

            SubscriptionOptions.AddRange(
                PurchaseOption.From(result.Data.Product, _allowTrial).Where(x =>
                    x.Type == LicenseType.Subscription));
            
            OnPropertyChanged(nameof(DisplayPurchaseOptions));
            OnPropertyChanged(nameof(DisplaySubscriptionOptions));
            OnPropertyChanged(nameof(DisplayPurchaseOptionsTitle));
            OnPropertyChanged(nameof(DisplaySubscriptionOptionsTitle));

            // Purchase options take precedence: with both kinds present, the first purchase option
            // is preselected, and with neither nothing is selected or previewed.
            if (PurchaseOptions.Any())
                await OnPurchaseOptionSelectedAsync(PurchaseOptions[0], _modalCts!.Token);
            else if (SubscriptionOptions.Any())
                await OnPurchaseOptionSelectedAsync(SubscriptionOptions[0], _modalCts!.Token);
        }
        catch (Exception e)
        {
            ErrorInfo = e.ToErrorInfo();
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// Selecting an option marks it as the only selected item in both lists, logs a page view and
    /// refreshes the price preview.
    /// </summary>
    [RelayCommand]
    private async Task OnPurchaseOptionSelectedAsync(PurchaseOption option, CancellationToken cancellationToken)
    {
        // Changing the option during a purchase is ignored so the running purchase keeps its
        // option.
        if (_currentState == ModalState.Processing)
            return;
        if (option == _selectedPurchaseOption)
            return;

        foreach (var item in PurchaseOptions)
            item.IsSelected = false;

        foreach (var item in SubscriptionOptions)
            item.IsSelected = false;

        _selectedPurchaseOption = option;
        _selectedPurchaseOption.IsSelected = true;

        OnPropertyChanged(nameof(DisplayMarketingToggle));

        if (_accountManager.IsLoggedIn)
        {
            // The trial check comes first, so a trial of either license type logs the start-trial
            // page rather than the purchase or subscribe page.
            if (_selectedPurchaseOption.IsTrail)
                AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView)
                { Page = Page.Starttrial, Product = _purchaseId });
            else if (_selectedPurchaseOption.Type == LicenseType.Purchase)
                AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView)
                { Page = Page.Purchase, Product = _purchaseId });
            else if (_selectedPurchaseOption.Type == LicenseType.Subscription)
                AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView)
                { Page = Page.Subscribe, Product = _purchaseId });
        }
        else
        {
            // Guests log a sign-in page view whatever option they picked.
            AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView)
            { Page = Page.Signintocontinue, Product = _purchaseId });
        }

        await UpdateTotalPreviewAsync(cancellationToken);
    }
    
    /// <summary>
    /// Called with the toggle's new value; an unchanged value returns without a new preview
    /// request.
    /// </summary>
    [RelayCommand]
    private async Task OnApplyWalletBalanceChangedAsync(bool applyWalletBalance, CancellationToken cancellationToken)
    {
        if (applyWalletBalance == ApplyWalletBalance) return;
        ApplyWalletBalance = applyWalletBalance;
        
        await UpdateTotalPreviewAsync(cancellationToken);
    }
    

    /// <summary>
    /// Re-raises the selection-dependent labels, then asks the server for a price preview of the
    /// selected option and fills taxes, subtotal, total and applied balance.
    /// </summary>
    private async Task UpdateTotalPreviewAsync(CancellationToken cancellationToken)
    {
        try
        {
            // These notifications are raised before the null check, so clearing the selection
            // still refreshes the labels.
            OnPropertyChanged(nameof(PurchaseTitle));
            OnPropertyChanged(nameof(PurchaseConfirmDescription));
            OnPropertyChanged(nameof(PurchaseSuccessDescription));
            OnPropertyChanged(nameof(PayAnotherWayEnabled));
            OnPropertyChanged(nameof(DisplayPricingLines));
            OnPropertyChanged(nameof(DisplayDorbezaWallet));

            if (_selectedPurchaseOption is null) return;

            PurchaseAction = _selectedPurchaseOption.Type switch
            {
                LicenseType.Purchase when _selectedPurchaseOption.IsTrail => L.Localized("Continue"),
                LicenseType.Purchase => L.Localized("Buy Now"),
                LicenseType.Subscription => L.Localized("Continue"),
                _ => L.Localized("Purchase")
            };

            var applyWalletBalance = ApplyWalletBalance;
            // The stored choice is kept, but a hidden wallet is never applied to the preview
            // request.
            if (!DisplayDorbezaWallet) applyWalletBalance = false;

            IsLoading = true;

            TaxLines.Clear();
            OnPropertyChanged(nameof(HasTaxLines));

            FormattedSubtotalPrice = null;
            FormattedTotalPrice = null;

            // Returning to the initial state clears an Error state left from an earlier attempt
            // before the new preview is shown.
            SetState(_initialState);

            var result = await Task.Run(async () => await _cosmosApi.PurchaseLicensePreview.ExecuteAsync(
                new CheckoutLicenseInput
                {
                    LicenseId = _selectedPurchaseOption.Id,
                    LicenseType = _selectedPurchaseOption.Type,
                    ProductType = _purchaseId!.Value.Type
                }, L.SystemCountry, applyWalletBalance, cancellationToken));

            result.EnsureNoErrors();

            if (result.Data is null)
            {
                ErrorInfo = new ErrorInfo("No data returned from cosmos");
                return;
            }
            
            // An exclusive tax behaviour, combined with the Guest or MissingCard state, shows the
            // exclusive-tax label.
            TaxBehaviour = result.Data.Store_orderLicensePreview.Tax.TaxBehaviour;

            if (result.Data.Store_orderLicensePreview.Tax.TaxBreakdown is not null &&
                result.Data.Store_orderLicensePreview.Tax.TaxBreakdown.Any())
            {
                foreach (var taxBreakdown in result.Data.Store_orderLicensePreview.Tax.TaxBreakdown)
                {
                    // The tax type name is split at its capital letters for display; an empty name
                    // leaves the line as the upper-cased localized word for tax alone.
                    var name = StringHelpers.SplitCamelCase(taxBreakdown.TaxType.ToString() ?? string.Empty);

                    TaxLines.Add(new CosmosTaxLine
                    {
                        Tax = L.Localized("Tax").ToUpper()
                              + (string.IsNullOrEmpty(name) ? string.Empty : " (" + name.ToUpper() + ")"),
                        FormattedPrice = taxBreakdown.Amount
                    });
                }
            }
            
            OnPropertyChanged(nameof(HasTaxLines));

            FormattedAppliedBalance = result.Data.Store_orderLicensePreview.AppliedBalance;
            // When the preview has no exclusive total, the subtotal shows the payable amount, so
            // both figures match.
            FormattedSubtotalPrice = result.Data.Store_orderLicensePreview.TotalAmountExclusive ?? result.Data.Store_orderLicensePreview.PayableAmount;
            FormattedTotalPrice = result.Data.Store_orderLicensePreview.PayableAmount;
        }
        catch (Exception e)
        {
            ErrorInfo = e.ToErrorInfo();
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// What the primary button does depends on the state; it is ignored while loading or while
    /// ErrorInfo is set.
    /// </summary>
    [RelayCommand]
    private async Task OnPrimaryActionAsync()
    {
        if (IsLoading || ErrorInfo != null)
            return;

        if (_currentState == ModalState.Guest)
        {
            AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.ButtonClick)
            { Value = "sign in or create account", Product = _purchaseId });
            _accountManager.StartLogin();
            return;
        }

        if (_currentState == ModalState.MissingCard)
        {
            await HandlePurchaseFlowAsync(PaymentMethod.Other);
            return;
        }

        // A trial of a purchase license goes through the other payment route, so no default card
        // is charged; every other confirmed option uses the default card.
        if (_currentState == ModalState.Confirm)
        {
            // Trails don't need a card...
            if (_selectedPurchaseOption?.IsTrail == true && _selectedPurchaseOption.Type == LicenseType.Purchase)
                await HandlePurchaseFlowAsync(PaymentMethod.Other);
            else
                await HandlePurchaseFlowAsync(PaymentMethod.Defaultcard);
        }
        else if (_currentState == ModalState.Error)
        {
            SetState(_initialState);
        }
        else if (_currentState == ModalState.Purchased)
        {
            await NavigationService.HideCurrentModalAsync(false);
        }
    }

    /// <summary>
    /// The pay-another-way button; in Error it resets the state and retries at once with the other
    /// payment route.
    /// </summary>
    [RelayCommand]
    private async Task OnSecondaryActionAsync()
    {
        if (IsLoading || ErrorInfo != null)
            return;

        if (_currentState == ModalState.Confirm)
        {
            await HandlePurchaseFlowAsync(PaymentMethod.Other);
            return;
        }

        if (_currentState == ModalState.Error)
        {
            SetState(_initialState);
            await HandlePurchaseFlowAsync(PaymentMethod.Other);
        }
    }

    /// <summary>
    /// Runs a single purchase under the lock; the lock is released in finally, so early returns and
    /// exceptions free it too.
    /// </summary>
    private async Task HandlePurchaseFlowAsync(PaymentMethod paymentMethod)
    {
        await _purchaseLock.WaitAsync();

        try
        {
            // With no selection the call returns quietly and the state is left unchanged.
            if (_selectedPurchaseOption == null)
                return;
            if (_purchaseId is null)
            {
                PurchaseError = "The purchase ID was not set!";
                SetState(ModalState.Error);
                return;
            }

            SetState(ModalState.Processing);

            if (_selectedPurchaseOption.IsTrail)
                AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.ButtonClick)
                { Value = "start free trial", Product = _purchaseId });
            else if (_selectedPurchaseOption.Type == LicenseType.Purchase)
                AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.ButtonClick)
                { Value = "purchase", Product = _purchaseId });
            else if (_selectedPurchaseOption.Type == LicenseType.Subscription)
                AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.ButtonClick)
                { Value = "subscribe", Product = _purchaseId });

            // Makes sure a token source exists even if none was created yet, since the purchase
            // call needs one.
            _modalCts ??= new CancellationTokenSource();

            // The idempotency key travels with the request; the callback lets the account manager
            // open a URI in the browser, and the wallet is applied only when it is displayed and
            // switched on.
            var result = await _accountManager.PurchaseLicenseAsync(
                _purchaseId.Value,
                _selectedPurchaseOption.Id,
                _selectedPurchaseOption.Type,
                _selectedPurchaseOption.IsTrail,
                paymentMethod,
                _idempotencyHash,
                true,
                OpenLaunchOptionInBrowser,
                DisplayDorbezaWallet && ApplyWalletBalance,
                _modalCts!.Token
            );

            if (result.IsFailure)
            {
                // A failed purchase gets a new key, so the next attempt sends a different key
                // instead of repeating this one.
                _idempotencyHash = Guid.NewGuid();
                PurchaseError = result.Error;
                SetState(ModalState.Error);
                return;
            }

            OnPropertyChanged(nameof(PurchaseSuccessDescription));

            // Owned products are refreshed before the Purchased state is set, so the success
            // screen follows the updated ownership.
            await _accountManager.UpdateOwnedProductsAsync(_modalCts!.Token);
            SetState(ModalState.Purchased);
            _surveyManager.ClearAudacitySurveyCondition(SurveyManager.AudacitySurveyCondition.NoOtherDownloadsOrPurchases);

            // Both follow-ups run in the background without being awaited, so the lock is released
            // right away.
            _ = Task.Run(UpdateItemsAfterPurchaseAsync);
            _ = Task.Run(CloseModalAfterSuccess);
        }
        finally
        {
            _purchaseLock.Release();
        }
    }

    /// <summary>
    /// It's a bit of a hack, but because this purchase currently changes the
    /// accent color to purple, it would be confusing for the user to still be
    /// in this modal after they've already completed the purchase - so we force
    /// close this modal after a slight delay so the user can still see the 
    /// success message.
    /// </summary>
    private async Task CloseModalAfterSuccess()
    {
        try
        {
            // Dismissing the modal cancels this token, and the delay then throws and is swallowed,
            // so a closed modal is not hidden again.
            await Task.Delay(TimeSpan.FromSeconds(5), _modalCts!.Token);
            await _dispatcherService.RunOnUIThreadAsync(async () =>
            {
                // Checked again on the UI thread because the source may have been cancelled or
                // replaced during the delay.
                if (_modalCts != null && !_modalCts.Token.IsCancellationRequested)
                    await NavigationService.HideCurrentModalAsync(false);
            });
        }
        catch
        {
        }
    }

    /// <summary>
    /// The single place where the state changes; it re-raises the two properties that depend on the
    /// state and tells StateChanged subscribers.
    /// </summary>
    private void SetState(ModalState state)
    {
        _currentState = state;
        OnPropertyChanged(nameof(PayAnotherWayEnabled));
        OnPropertyChanged(nameof(DisplayExclusiveTaxLabel));
        StateChanged?.Invoke(this, _currentState);
    }

    /// <summary>
    /// Uses async void so it can be passed as a plain callback to the purchase call; nothing awaits
    /// it.
    /// </summary>
    private async void OpenLaunchOptionInBrowser(Uri uri)
    {
        await NavigationService.LaunchUriAsync(uri, false);
    }

    /// <summary>
    /// After a purchase, fetches the product again and starts a download for products that are not
    /// already installed; all failures are ignored.
    /// </summary>
    private async Task UpdateItemsAfterPurchaseAsync()
    {
        try
        {
            // This will ask Cosmos for the latest Plugin / ElementPack after the purchase command
            // in case it's a rental and we need to download a specific version
            var latestStubResult = await _cosmosApi.ProductQuery.ExecuteAsync([_purchaseId!.Value.ToProductRefInput()],
                _settingsService.AppLanguage, L.SystemCountry, OperatingSystem.Win, CancellationToken.None);
            latestStubResult.EnsureNoErrors();

            // Only the first product returned is used; an empty result ends the method.
            var cosmosProduct = latestStubResult.Data?.Products.Items.FirstOrDefault();
   
            if (cosmosProduct is null) return;
   
            // Element not supported yet
            var productStub =
                ProductStub.FromCosmosStub(cosmosProduct, cosmosProduct.Subtitle);
            if (productStub is null)
                return;
 
            // Do nothing when product is a elementpack or element
            if (productStub.Id.Type == ProductType.Elementpack || productStub.Id.Type == ProductType.Element)
                return;
 
            // Download the whole item at the moment (plugins).
            await _dispatcherService.RunOnUIThreadAsync(async () =>
            {
                // State lookup and download start both run on the UI thread; an item already
                // installed is left alone.
                var state = _zalraVexStateManager.GetItemState(productStub.Id);
                if (state != null && state.State == ZalraVex.Core.Downloader.DownloadState.Installed)
                    return;
   
                await _itemManager.DownloadProductAsync(productStub, true, true, CancellationToken.None);
            });
        }
        catch
        {
            // ignored
        }
    }

    /// <summary>
    /// Generated hook that runs on each change of IsMarketingOptedIn; programmatic writes under
    /// _blockLiveUpdates are skipped.
    /// </summary>
    partial void OnIsMarketingOptedInChanged(bool oldValue, bool newValue)
    {
        if (_blockLiveUpdates) return;
        AsyncUtil.RunAsyncVoid(async () =>
        {
            // The toggle value is mapped to opted in or opted out; the unset preference is never
            // sent from here.
            var result =
                await _accountManager.UpdateMarketingPreferenceAsync(newValue
                    ? MarketingPreference.OptedIn
                    : MarketingPreference.OptedOut);

            if (result.IsFailure)
            {
                // On failure the toggle is reset to the account's stored preference, with the
                // block set so this reset does not send another update.
                _blockLiveUpdates = true;
                IsMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
                _blockLiveUpdates = false;
                Messenger.Send(new InformationToastMessage(result.Error, L.Localized("Failed to update preference"),
                    InfoBarSeverity.Warning));
            }
            else
            {
                Messenger.Send(new InformationToastMessage(L.Localized("Preference Updated"),
                    null, InfoBarSeverity.Success));
            }
        }, Logger);
    }
}
