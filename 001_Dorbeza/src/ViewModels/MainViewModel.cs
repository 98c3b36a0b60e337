/*
 * Backs the view hosted as the window content: it mirrors the signed-in user, wallet balance,
 * region status, header logo and banner state as bindable properties, and it forwards login,
 * logout, search, banner and teaching-tip commands to injected services. The constructor sets the
 * logo and account fields at once and subscribes to install-state changes. Activation registers
 * for theme and user-state messages, which the base class drops again on deactivation. The load
 * command runs these steps in order: region and signed-out checks, an update check, backlogged
 * dialogs, setting IsLoaded, an optional installer-status alert and then a banner refresh.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.Windows.AppLifecycle;
using ZalraVex.Core;
using ZalraVex.Core.Auth;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Theming;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.ViewModels;

public partial class MainViewModel : ObservableViewModel
{
    /// <summary>
    /// Exposed directly so the view can bind to it; the load command also uses it for the startup
    /// update check.
    /// </summary>
    public UpdateManager UpdateManager { get; }

    private readonly DialogService _dialogService;
    private readonly DispatcherService _dispatcherService;
    private readonly NavigationService _navigationService;
    private readonly SettingsService _settingsService;
    private readonly AccountManager _accountManager;
    private readonly ZalraVexInstallerStatusService _zalraVexInstallerStatusService;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly BannerManager _bannerManager;

    [ObservableProperty]
    public partial bool IsUnsupportedRegion { get; set; }

    [ObservableProperty]
    public partial bool DisplaySignedOutAlert { get; set; }

    [ObservableProperty]
    public partial string HeaderLogoSource { get; set; }

    /// <summary>
    /// A change here also raises a change for IsWalletLoading, which reads this value.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsWalletLoading))]
    public partial AccountManager.AccountState AccountState { get; private set; }

    [ObservableProperty]
    public partial string? Greeting { get; private set; }

    [ObservableProperty]
    public partial string? ProfileImage { get; private set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsWalletLoading))]
    public partial string? WalletBalance { get; private set; }

    /// <summary>
    /// True only while signed in with no formatted balance yet: SignedIn with a null or empty
    /// WalletBalance gives true, and SignedOut or SigningIn give false whatever the balance.
    /// </summary>
    public bool IsWalletLoading => AccountState is AccountManager.AccountState.SignedIn && string.IsNullOrEmpty(WalletBalance);

    public BannerManager BannerManager => _bannerManager;

    public MainViewModel(
        ILogger<MainViewModel> logger,
        DialogService dialogService,
        DispatcherService dispatcherService,
        NavigationService navigationService,
        UpdateManager updateManager,
        SettingsService settingsService,
        AccountManager accountManager,
        ZalraVexInstallerStatusService zalraVexInstallerStatusService,
        ZalraVexStateManager zalraVexStateManager,
        BannerManager bannerManager) : base(logger)
    {
        _dialogService = dialogService;
        _dispatcherService = dispatcherService;
        _navigationService = navigationService;
        _settingsService = settingsService;
        _accountManager = accountManager;
        _zalraVexInstallerStatusService = zalraVexInstallerStatusService;
        _zalraVexStateManager = zalraVexStateManager;
        _bannerManager = bannerManager;

        UpdateManager = updateManager;

        // The handler ignores its argument, so a blank message just sets HeaderLogoSource now,
        // before OnActivated registers for real theme messages.
        OnReceiveAppThemeChangedMessage(new ());
        // Seeds the account properties from the manager's current state before any
        // UserStateChangedMessage arrives.
        UpdateAccount();

        // Subscribed once per instance here, unlike the messenger handlers, which are
        // re-registered on each activation.
        _zalraVexStateManager.ItemStateChanged += StateManager_ItemStateChanged;
    }

    [RelayCommand]
    private async Task OnLoadAsync(CancellationToken cancellationToken)
    {
        // Region and signed-out flags are set before the update check, so they do not wait on it.
        IsUnsupportedRegion = await _accountManager.IsUnsupportedRegionAsync();
        DisplaySignedOutAlert = ShouldDisplaySignedOutAlert();
        // A failed check only logs a warning, and loading continues.
        ValueResult checkForUpdatesResult = await UpdateManager.CheckForUpdatesAsync(true, false, cancellationToken);
        if (checkForUpdatesResult.IsFailure)
        {
            Logger.LogWarning("Unable to check for updates on startup: {Message}", checkForUpdatesResult.Error);
        }

        // Dialogs queued before the view was ready are shown before IsLoaded flips, so the re-show
        // path in OnActivated only covers later activations.
        await _dialogService.DisplayBackloggedDialogsAsync();

        // OnActivated reads this flag to decide whether to re-display backlogged dialogs.
        IsLoaded = true;

        // Display ZalraVex installer status dialog, if required
        if (_zalraVexInstallerStatusService.GetLastInstallStatus().TryGetValue(out ZalraVexInstallerStatusService.LastInstallStatus? lastInstallStatus)
            && lastInstallStatus.HasValue
            && _zalraVexInstallerStatusService.ShouldShowLastInstallStatusDialog(lastInstallStatus.Value, out ZalraVexInstallerStatusService.LastInstallStatusUserDisplay? lastInstallStatusDisplay))
        {
            // The display value is only read when all three conditions hold, so it has been set by
            // then.
            await _dialogService.AlertQueuedAsync(lastInstallStatusDisplay.Message, lastInstallStatusDisplay.Title);
        }

        // Banners are refreshed last, and the refresh honours cancellation of the load command.
        await _bannerManager.RefreshBannersAsync(cancellationToken);
    }

    /// <summary>
    /// Registrations are repeated on each activation because the base OnDeactivated removes all of
    /// them; the static lambdas receive the recipient as sender, so no instance is captured.
    /// </summary>
    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);

        Messenger.Register<MainViewModel, AppThemeChangedMessage>(this, static (sender, message) => sender.OnReceiveAppThemeChangedMessage(message));
        Messenger.Register<MainViewModel, UserStateChangedMessage>(this, static (sender, message) => sender.OnReceiveUserStateChangedMessage(message));
        // A theme change while deactivated went unheard, so the logo follows the theme again.
        OnReceiveAppThemeChangedMessage(new());

        // Re-show backlogged dialogs when this view model is re-activated
        if (IsLoaded)
        {
            // Not awaited because OnActivated is synchronous; the logger is handed along with the
            // async work.
            AsyncUtil.RunAsyncVoid(_dialogService.DisplayBackloggedDialogsAsync, Logger);
        }
    }

    /// <summary>
    /// The body is marshalled through the dispatcher before it reads window and account state or
    /// shows UI, and it is not awaited because the event handler returns void.
    /// </summary>
    private void StateManager_ItemStateChanged(object? sender, ZalraVexStateManager.ItemStateChangedEventArgs e)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _dispatcherService.RunOnUIThreadAsync(async () =>
            {
                // Prompt logged out users to "connect" after installing DorbezaScore or Audacity.
                // Disregard the modal if the user is in the process of logging in (recall that installers are run in-process) or has
                // already viewed the modal before.
                if ((e.Id == CosmosID.DorbezaScoreStudio || e.Id == CosmosID.Audacity)
                    && e.Reason is ZalraVexStateManager.ItemStateChangedReason.Installed
                    && !LocalSettings.HasViewedRegistrationModal
                    && DorbezaWindow.IsWindowVisible
                    && !_accountManager.IsLoggedIn && _accountManager.LoginState is not LoginState.SigningIn)
                {
                    // The modal is shown inline with the system theme whatever the app theme is,
                    // and its args carry no data.
                    _navigationService.DisplayModal<RegistrationModalViewModel, RegistrationModalViewModel.RegistrationModalArgs>(new(),
                                                                                                                                  ModalDisplayHint.Inline,
                                                                                                                                  modalTheme: AppTheme.System);
                }

                // Shown only when the hub was last activated from DorbezaScore Studio; the source
                // match ignores case.
                if (e.Id == CosmosID.DorbezaSampler && e.Reason == ZalraVexStateManager.ItemStateChangedReason.Updated
                    && DorbezaWindow.IsWindowVisible
                    && string.Equals(AnalyticsManager.Instance.LastActivationSource, "musescore-studio", StringComparison.OrdinalIgnoreCase))
                {
                    await _dialogService.AlertQueuedAsync("ValvaRen update successfully completed. You can now open DorbezaScore Studio.", "Update Complete");
                }
            });
        }, Logger);
    }

    [RelayCommand]
    private void OnTeachingTipNext()
    {
        // FirstRunManager holds the teaching-tip step state; this command only advances it.
        FirstRunManager.Next();
    }

    [RelayCommand]
    private void OnSearchInvoked(string? searchText)
    {
        // If the current page is already the search page, its term is replaced and refreshed in
        // place rather than navigating to another search page; otherwise the navigation passes the
        // text as its parameter.
        if (App.Current.DorbezaWindow?.Content is MainView mainView
            && mainView.CurrentContentPageDataContext is SearchViewModel searchViewModel)
        {
            searchViewModel.SearchTerm = searchText;
            searchViewModel.RefreshCommand.Execute(null);
        }
        else
        {
            _navigationService.NavigateTo<SearchView>(searchText);
        }
    }

    [RelayCommand]
    private void OnSignedOutAlertDismissed()
    {
        // Persisted, so ShouldDisplaySignedOutAlert returns false on later loads and on later
        // user-state changes.
        LocalSettings.HideSignedOutNotification = true;
    }

    [RelayCommand]
    private void OnLogin() => _accountManager.StartLogin();

    [RelayCommand]
    private void OnCancelLogin() => _accountManager.CancelLogin();

    [RelayCommand]
    private void OnLogout() => _accountManager.StartLogout();

    /// <summary>
    /// A closed bottom banner is marked seen, as a dismissed floating one is.
    /// </summary>
    [RelayCommand]
    private void OnBottomBannerClosed()
    {
        // The setting key is "banner_" plus the banner id, so id 42 stores "banner_42"; clearing
        // CurrentBanner then hides the banner.
        if (_bannerManager.CurrentBanner is { } banner)
        {
            LocalSettings.SetValue(true, "banner_" + banner.Id);
            _bannerManager.CurrentBanner = null;
        }
    }

    [RelayCommand]
    private async Task OnBottomBannerClickAsync()
    {
        // Only banners with HasCta are acted on, and CtaUrl is taken as non-null in that case.
        if (_bannerManager.CurrentBanner is { HasCta: true } banner)
        {
            await _navigationService.LaunchUriAsync(banner.CtaUrl!, true);
        }
    }

    private void UpdateAccount()
    {
        var user = _accountManager.User;
        // IsLoggedIn takes precedence: when not logged in, a LoginState of SigningIn gives
        // SigningIn, and any other state gives SignedOut.
        AccountState = _accountManager.IsLoggedIn ? AccountManager.AccountState.SignedIn
            : _accountManager.LoginState is LoginState.SigningIn ? AccountManager.AccountState.SigningIn
            : AccountManager.AccountState.SignedOut;
        Greeting = user?.Greeting;
        ProfileImage = user?.ProfileImage;
        // With no user, the greeting, image and balance all become null.
        WalletBalance = user?.Wallet.FormattedAmount;
    }

    private bool ShouldDisplaySignedOutAlert()
    {
        // The alert shows only to users who are not logged in and have not dismissed it.
        return !LocalSettings.HideSignedOutNotification && !_accountManager.IsLoggedIn;
    }

    private void OnReceiveAppThemeChangedMessage(AppThemeChangedMessage _)
    {
        // A dark theme gets the light logo, and any other theme gets the dark one, so the logo
        // contrasts with the background.
        HeaderLogoSource = _settingsService.Theme.ToSystemTheme() is SystemTheme.Dark
            ? "/Assets/Images/HubLogo_Light.svg"
            : "/Assets/Images/HubLogo_Dark.svg";
    }

    private void OnReceiveUserStateChangedMessage(UserStateChangedMessage message)
    {
        // Runs for every reason, including wallet updates, so the balance and greeting stay
        // current.
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _dispatcherService.RunOnUIThreadAsync(() =>
            {
                DisplaySignedOutAlert = ShouldDisplaySignedOutAlert();
                UpdateAccount();
            });
        }, Logger);

        if (message.Reason == UserStateChangedReason.WalletUpdated || message.Reason == UserStateChangedReason.LoginFailed)
        {
            // We don't need to execute the logic below because it is the same as the result of the previous request and the only changes
            // we want to capture are with LoggedIn, SignedOut, and UserDeactivated. Failed Login is included because it results in a
            // LoggedOut state change (but included for clarity).
            return;
        }

        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _dispatcherService.RunOnUIThreadAsync(async () =>
            {
                // The region lookup is awaited inside the dispatcher callback, so the property is
                // set on the UI thread.
                IsUnsupportedRegion = await _accountManager.IsUnsupportedRegionAsync();
            });
        }, Logger);
    }
}
