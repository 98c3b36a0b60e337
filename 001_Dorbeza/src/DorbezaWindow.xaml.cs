/*
 * Hosts the app's main window and routes launches into it. Activation data from startup tasks,
 * protocol links, notifications or the tray becomes an AppArgumentHolder, and
 * ProcessActivationArguments then chooses to stay hidden, show the startup or error screen, or
 * hand the arguments to MainView. Init runs the one-time startup and, only when the core starts,
 * sets _isInit and replays the launch arguments. Showing, hiding, minimizing and closing go
 * through ShowWindowInternal, HideWindowInternal and the native subclass procedure, which keep the
 * static IsWindowVisible flag in step and send visibility, theme and suspend messages.
 */
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Dorbeza.Helpers;
using Dorbeza.Helpers.DeepLinkParser;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Products;
using Dorbeza.Models.Theming;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Services.Caching;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;
using Dorbeza.Modals;
using Dorbeza.Views.Tabs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Input;
using Dorbeza.CosmosV2;
using ZalraVex.Core;
using ZalraVex.Core.Analytics;
using Sentry;
// ReSharper disable AsyncVoidMethod

#pragma warning disable IDE1006 // Naming Styles

namespace Dorbeza;

/// <summary>
/// Construction wires the window events and a native subclass, Init brings up the services once,
/// and the activation methods can run again for each later launch, serialized by _activationLock.
/// </summary>
public class DorbezaWindow : Window
{
    private readonly ILogger<DorbezaWindow> _logger;

    /// <summary>
    /// Set to true only in OnInitComplete and never reset in this class; it gates analytics,
    /// background services, launch-area handling and the shutdown of the services that startup
    /// began.
    /// </summary>
    private bool _isInit;
    /// <summary>
    /// Serializes ProcessActivationArguments, so two activations arriving together do not both
    /// build MainView or interleave their navigation.
    /// </summary>
    private readonly object _activationLock;

    /// <summary>
    /// Read from WinRT interop on every access rather than cached; the subclass setup, focus calls
    /// and DPI lookups all use it.
    /// </summary>
    public nint Handle => WinRT.Interop.WindowNative.GetWindowHandle(this);

    /// <summary>
    /// Static and set outside this class; the Activated handler clears it when the window loses
    /// activation.
    /// </summary>
    public static bool IsAltKeyPressed { get; set; }

    /// <summary>
    /// Denotes whether the app's window appears to be currently visibly showing. If the window has literally not
    /// been touched, and is just sitting in the system tray, then <see cref="IsWindowVisible"/> will return <see langword="false"/>
    /// </summary>
    public static bool IsWindowVisible { get; private set; }

    /// <summary>
    /// Lets the static WindowSubClass callback find this instance, because the handle's pointer is
    /// passed as the subclass reference data; a normal GCHandle also keeps the window from being
    /// collected while it is allocated.
    /// </summary>
    private readonly GCHandle _subclassHandle;

    /// <summary>
    /// Sets the title, backdrop and icon, and hooks the activation, close and closing events before
    /// the native subclass is installed. The tray icon is created here, while all service startup
    /// is left to Init.
    /// </summary>
    public DorbezaWindow()
    {
        _logger = App.Current.Services.GetRequiredService<ILogger<DorbezaWindow>>();
        _activationLock = new object();

        Title = "ZalraVex";
        SystemBackdrop = new MicaBackdrop();
        // Lets page content draw into the title-bar area; the drag region is set later from
        // MainView.GetTitlebar once MainView exists.
        ExtendsContentIntoTitleBar = true;
        AppWindow.Title = "ZalraVex";
        AppWindow.SetIcon("Assets/logo.ico");

        Activated += DorbezaWindow_Activated;
        Closed += DorbezaWindow_Closed;
        AppWindow.Closing += AppWindow_Closing;

        // WindowSubClass finds this window again through the GCHandle passed as its reference data;
        // the handle lives as long as the window.
        _subclassHandle = GCHandle.Alloc(this);
        unsafe
        {
            // The subclass id is 0 and the reference data is the GCHandle pointer, which
            // WindowSubClass turns back into this window for each message.
            Windows.Win32.PInvoke.SetWindowSubclass(new Windows.Win32.Foundation.HWND(Handle), &WindowSubClass, 0, (nuint)GCHandle.ToIntPtr(_subclassHandle));
        }

        // The tray icon lives from construction until the Closed handler destroys it.
        NotifyIcon.CreateNotifyIcon(App.Current.Services);
    }

    /// <summary>
    /// Shows or clears the attention badge on the taskbar button.
    /// </summary>
    public void ShowTaskbarBadge(bool showBadge)
    {
        if (showBadge)
        {
            Microsoft.Windows.BadgeNotifications.BadgeNotificationManager.Current.SetBadgeAsGlyph(Microsoft.Windows.BadgeNotifications.BadgeNotificationGlyph.Attention);
        }
        else
        {
            Microsoft.Windows.BadgeNotifications.BadgeNotificationManager.Current.ClearBadge();
        }
    }

    /// <summary>
    /// Entry point for the first launch: it converts the raw activation into an AppArgumentHolder
    /// and runs startup with it, so the launch's target area is acted on once startup succeeds.
    /// </summary>
    public void Init(Microsoft.Windows.AppLifecycle.AppActivationArguments args)
    {
        var arguments = ParseActivationArguments(args);
        Init(arguments);
    }

    /// <summary>
    /// Runs startup in a fixed order: write-access check, loading view, dialog and modal
    /// registration, language, error-report tags, logging, then the core. A caught exception or a
    /// failed core result replaces Content with a StartupErrorView and shows the window only when
    /// the launch asked for it, so a hidden startup-task launch stays hidden even on error.
    /// </summary>
    private void Init(AppArgumentHolder arguments)
    {
        try
        {
            _logger.LogInformation("Ensuring file system is writable...");
            // When the app folders cannot be written, nothing further starts and _isInit stays
            // false, so later visible activations just show this error screen.
            if (!FileSystemHelpers.TestZalraVexDirectory())
            {
                _logger.LogWarning("User does not have write access! Displaying startup error message if applicable...");
                Content = new StartupErrorView(new StartupErrorView.StartupErrorInfo(
                    "Access Denied",
                    $"ZalraVex does not have access to the following directories:\n{Constants.AppDataPath}\n{Constants.DorbezaSamplerDataPath}\n\nPlease check your anti-virus software to make sure it's not blocking ZalraVex and try again."));
                if (arguments.ShowWindow)
                {
                    ShowWindowInternal(true);
                }

                return;
            }

            // Shown while the core starts; ProcessActivationArguments leaves whatever Content is
            // present untouched until _isInit becomes true.
            Content = new StartupLoadingView();

            // Initialize Services
            // Ensure these are initialized before any other service, as they register necessary view-model mappings
            // that may be needed by other services during their initialization
            _ = App.Current.Services.GetRequiredService<DialogService>();
            // Each call links a modal view model and its argument type to the view that
            // DisplayModal creates. The list is complete before any activation path can open one
            // of these modals.
            var navigationService = App.Current.Services.GetRequiredService<NavigationService>();
            navigationService.RegisterModal<ConfirmPurchaseModalViewModel, ConfirmPurchaseModal, ConfirmPurchaseModalViewModel.ConfirmPurchaseModalArgs>();
            navigationService.RegisterModal<ProductReviewsModalViewModel, ProductReviewsModal, ProductReviewsModalViewModel.ProductReviewsModalArgs>();
            navigationService.RegisterModal<SupportModalViewModel, SupportModal, SupportModalViewModel.SupportModalArgs>();
            navigationService.RegisterModal<TextModalViewModel, TextModal, TextModalViewModel.TextModalArgs>();
            navigationService.RegisterModal<PermissionModalViewModel, PermissionModal, PermissionModalViewModel.PermissionModalArgs>();
            navigationService.RegisterModal<SubmitReviewModalViewModel, SubmitReviewModal, SubmitReviewModalViewModel.SubmitReviewModalArgs>();
            navigationService.RegisterModal<AccountRequiredModalViewModel, AccountRequiredModal, AccountRequiredModalViewModel.AccountRequiredModalArgs>();
            navigationService.RegisterModal<SurveyModalViewModel, SurveyModal, SurveyModalViewModel.SurveyModalArgs>();
            navigationService.RegisterModal<RegistrationModalViewModel, RegistrationModal, RegistrationModalViewModel.RegistrationModalArgs>();
            navigationService.RegisterModal<BannerModalViewModel, BannerModal, BannerModalViewModel.BannerModalArgs>();
            navigationService.RegisterModal<InteractionBlockingLoadingModalViewModel, InteractionBlockingLoadingModal, InteractionBlockingLoadingModalViewModel.InteractionBlockingLoadingModalArgs>();

            // The returned code is the language actually applied, which may differ from the saved
            // setting; that same code drives the resource override and the locale tag below.
            var setLanguageCode = L.SetApplicationLanguage(
                App.Current.Services.GetRequiredService<SettingsService>().AppLanguage,
                _logger);
            Microsoft.Windows.Globalization.ApplicationLanguages.PrimaryLanguageOverride = setLanguageCode;

            // Every Sentry event sent after this carries the applied locale and the upper-cased
            // system country.
            Sentry.SentrySdk.ConfigureScope(scope =>
            {
                scope.SetTag("locale", setLanguageCode);
                scope.SetTag("country", L.SystemCountry.ToString().ToUpperInvariant());
            });

            _logger.LogDebug("DeploymentEnvironmentApi Initialize PROD");
            // Picks the production deployment environment before logging and the core are started
            // below.
            DeploymentEnvironment.Initialize(true);
            
            App.Current.Services.GetRequiredService<ZalraVexLogging>().Init();

            var account = App.Current.Services.GetRequiredService<AccountManager>();

            // Returns true when the core init result succeeds; on failure it shows the error view
            // and returns false. It takes the window explicitly and calls itself from the retry
            // buttons with a fresh init result, so the user can retry any number of times.
            bool InitCore(DorbezaWindow @this, ValueResult<UnitValue, ZalraVexDownloader.NoDirectoryAccessReason> result, AccountManager account)
            {
                if (result.IsFailure)
                {
                    @this._logger.LogWarning("Core initialization failed: {Reason}", result.Error);
                    var errorInfo = new StartupErrorView.StartupErrorInfo(L.Localized("Startup Error"), result.Error ?? "Unknown Error");
                    // Retry buttons are offered only when the failure names a known directory; an
                    // Invalid directory type leaves the error screen without actions.
                    if (result.Reason.DirectoryType != ZalraVexDownloader.NoDirectoryAccessReason.Directory.Invalid)
                    {
                        errorInfo.PrimaryButtonAction = () =>
                        {
                            if (InitCore(@this, App.Current.Services.GetRequiredService<ZalraVexDownloader>().Init(account.CoreAuth), account)) OnInitComplete();
                        };
                        errorInfo.PrimaryButtonContent = L.Localized("Retry");

                        // Resets only the failing directory's setting to its default before
                        // retrying. For example, a failing Courses folder resets
                        // CoursesDownloadLocation while the other two locations are kept.
                        errorInfo.SecondaryButtonAction = () =>
                        {
                            var settings = App.Current.Services.GetRequiredService<SettingsService>();
                            switch (result.Reason.DirectoryType)
                            {
                                case ZalraVexDownloader.NoDirectoryAccessReason.Directory.ValvaRen:
                                    settings.ValvaRenDownloadLocation = Constants.DefaultValvaRenDownloadLocation;
                                    break;
                                case ZalraVexDownloader.NoDirectoryAccessReason.Directory.Elements:
                                    settings.ElementDownloadLocation = Constants.DefaultElementDownloadLocation;
                                    break;
                                case ZalraVexDownloader.NoDirectoryAccessReason.Directory.Courses:
                                    settings.CoursesDownloadLocation = Constants.DefaultCoursesDownloadLocation;
                                    break;
                            }
                            if (InitCore(@this, App.Current.Services.GetRequiredService<ZalraVexDownloader>().Init(account.CoreAuth), account)) OnInitComplete();
                        };
                        errorInfo.SecondaryButtonContent = L.Localized("Use Default Location");
                    }
                    
                    // On a successful retry, OnInitComplete replays the launch arguments, which
                    // replace this view with MainView when the launch shows the window.
                    @this.Content = new StartupErrorView(errorInfo);
                    if (arguments.ShowWindow)
                    {
                        @this.ShowWindowInternal(true);
                    }

                    return false;
                }

                return true;
            }

            // Runs once the core is up, after the first attempt or a retry. It starts the SDK with
            // the account, marks the window initialized, reports the app-open event and then
            // replays the launch arguments held during startup.
            void OnInitComplete()
            {
                Sentry.SentrySdk.AddBreadcrumb("Complete Init");
                App.Current.Services.GetRequiredService<SdkManager>().Init(account);

                // Set before ProcessActivationArguments is called below, because that method stops
                // early while _isInit is false.
                _isInit = true;

                // Items of type Element are left out of the installed count; for example, 3 apps
                // and 5 elements report 3.
                var installed = App.Current.Services.GetRequiredService<ZalraVexStateManager>().GetInstalledItems(true).Where(x => x.Type != ProductType.Element);
                var numInstalled = installed.Count();

                // The source value falls back to "unknown" when the launch carried no source
                // parameter.
                Services.AnalyticsManager.Instance.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.AppOpen)
                {
                    Params = [
                        new EventParam("products_installed", numInstalled),
                        new EventParam("source", arguments.OptionalSource ?? "unknown"),
                        new EventParam("process_arch", System.Runtime.InteropServices.Architecture.X64.ToString()),
                        new EventParam("os_arch", RuntimeInformation.OSArchitecture.ToString())
                    ]
                });

                ProcessActivationArguments(arguments);
            }

            // This is the first attempt; the retry buttons repeat this same call later.
            if (InitCore(this, App.Current.Services.GetRequiredService<ZalraVexDownloader>().Init(account.CoreAuth), account)) OnInitComplete();
        }
        catch (Exception e)
        {
            // Only thrown exceptions land here. A failed core result is handled inside InitCore,
            // and the retry lambdas run later, outside this try block.
            _logger.LogCritical(e, "Startup Error! Displaying startup error message if applicable...");
            Content = new StartupErrorView(new StartupErrorView.StartupErrorInfo(L.Localized("Startup Error"), e.Message));
            if (arguments.ShowWindow)
            {
                ShowWindowInternal(true);
            }
        }
    }

    /// <summary>
    /// Used when the window must come up without launch data; it acts like a plain visible launch
    /// to the default area.
    /// </summary>
    public void ActivateWindowWithDefaultArguments()
    {
        var args = new AppArgumentHolder(true, LaunchArea.Standard, null, null);
        ProcessActivationArguments(args);
    }

    /// <summary>
    /// Handles activations after the first one: it parses and dispatches without running Init
    /// again.
    /// </summary>
    public void ActivateWindowWithArguments(Microsoft.Windows.AppLifecycle.AppActivationArguments args)
    {
        var arguments = ParseActivationArguments(args);
        ProcessActivationArguments(arguments);
    }

    public void ActivateWindowWithAppNotificationArguments(Microsoft.Windows.AppNotifications.AppNotificationActivatedEventArgs args)
    {
        var arguments = ParseAppNotificationActivationArguments(args);
        ProcessActivationArguments(arguments);
    }

    /// <summary>
    /// Dispatches parsed launches. Hidden launches return after touching the update manager; before
    /// init the window is only shown; review links are handled without MainView; other launches go
    /// to MainView, which is created on the first visible launch after init.
    /// </summary>
    public void ProcessActivationArguments(AppArgumentHolder args)
    {
        lock (_activationLock)
        {
            // DorbezaId callbacks carry the whole callback URI, so only the area is logged and sent
            // to Sentry, never the arguments.
            _logger.LogInformation("Processing activation arguments: {Args}",
                args.Area == LaunchArea.DorbezaIdCallback ? args.Area.ToString() : args.ToString());

            SentrySdk.AddBreadcrumb("App Activated", "app.activated", "activation", new Dictionary<string, string>
            {
                ["ShowWindow"] = args.ShowWindow.ToString(),
                ["IsWindowVisible"] = IsWindowVisible.ToString(),
                ["IsInit"] = _isInit.ToString(),
                ["Area"] = args.Area.ToString(),
                ["Arguments"] = args.Area == LaunchArea.DorbezaIdCallback ? "-" : args.Arguments?.ToString() ?? "-",
                ["Source"] = args.OptionalSource ?? "-",
            });

            AnalyticsManager.Instance.SetLastActivationSource(args.OptionalSource);

            // Tells ShowWindowInternal whether MainView was just built; only the branch that
            // creates MainView sets it to true.
            var setContent = false;

            // Startup-task launches and launchproduct links arrive with ShowWindow false. The
            // window is not shown and the launch area is ignored.
            if (args.ShowWindow == false)
            {
                _logger.LogInformation("ShowWindow = false, ZalraVex will launch in lite mode.");

                // Don't start background services until the app has been fully initialized
                if (_isInit)
                {
                    // Resolving UpdateManager from the container is the only step here; before
                    // init it is skipped, so the service is not created ahead of the core.
                    _ = App.Current.Services.GetRequiredService<UpdateManager>();
                }

                return;
            }

             // The multiple-install warning is checked on each visible activation, including those
             // before init.
             var appManager = App.Current.Services.GetRequiredService<AppManager>();
             if (appManager.HasPackagedZalraVexInstall() == true)
             {
                 Win32Dialog.ShowWarning("ZalraVex Multiple Installs Detected", "You have multiple versions of ZalraVex installed which may conflict with each other, please visit the Windows Settings app, and uninstall the older version of ZalraVex.\n\nVisit the 'Known Issues' section of our support guide for more information: https://support.store.example");
             }

            // Until init finishes, a visible launch just shows the loading or error view already
            // in Content and ignores its area. The launch given to Init is replayed later by
            // OnInitComplete.
            if (_isInit == false)
            {
                _logger.LogInformation("_isInit = false, ZalraVex will stop processing normal activation.");
                ShowWindowInternal(setContent);
                return;
            }

            // Review links are handled here and return early when the id is a string; a non-string
            // argument falls through to the normal MainView handling.
            if (args.Area == LaunchArea.ProductReview)
            {
                // Opens the review modal only for an installed product, with a logged-in user who
                // has not reviewed it and has not been prompted in the last 7 days. It records the
                // prompt before the modal is shown.
                static async Task OpenProductReviewScreen(string id)
                {
                    var resolver = App.Current.Services.GetRequiredService<ProductResolver>();
                    var stateManager = App.Current.Services.GetRequiredService<ZalraVexStateManager>();
                    var account = App.Current.Services.GetRequiredService<AccountManager>();
                    var navigationService = App.Current.Services.GetRequiredService<NavigationService>();
                    var logger = App.Current.Services.GetRequiredService<ILogger<DorbezaWindow>>();
                    var reviewCacheManager = App.Current.Services.GetRequiredService<ProductReviewCache>();

                    // An id the resolver cannot match yields null, and the link is then ignored
                    // without a log entry.
                    if (await resolver.ResolveAsync(id) is {} resolved)
                    {
                        var itemState = stateManager.GetItemState(resolved);
                        // A missing state or the None download state counts as not installed.
                        if (itemState is null or { State: ZalraVex.Core.Downloader.DownloadState.None })
                        {
                            logger.LogWarning("Attempted to open review modal for {Id}, but this product is not currently installed.", resolved);
                            return;
                        }
                        if (!account.IsLoggedIn)
                        {
                            logger.LogWarning("Attempted to open review modal for {Id}, but the user is not logged in.", resolved);
                            return;
                        }

                        await reviewCacheManager.LoadFromDiskAsync();
                        // A product with no cache entry gets a fresh Cache, so the checks below
                        // see no review and no past requests.
                        var cacheForProduct = reviewCacheManager.GetValue(resolved.Id) ?? new ProductReviewCache.Cache();
                        if (cacheForProduct.UserHasReviewed)
                        {
                            logger.LogWarning("Attempted to open review modal for {Id}, but the user has already reviewed this product.", resolved);
                            return;
                        }

                        // Allows one prompt per 7 days. A prompt 3 days ago makes the count 1, and
                        // the modal is skipped; if the last prompt was 8 days ago, the count is 0
                        // and the modal is shown.
                        if (cacheForProduct.Requests.Count(x => x.Date >= DateTime.UtcNow.AddDays(-7)) >= 1)
                        {
                            logger.LogWarning("Attempted to open review modal for {Id}, but the user has already been prompted at least once in the last 7 days.", resolved);
                            return;
                        }

                        // The request is added and saved before the modal opens, so the prompt
                        // counts toward the limit even if the user dismisses it.
                        cacheForProduct.Requests.Add(DateTime.UtcNow);
                        reviewCacheManager.UpdateCache(Models.Caching.CacheUpdateMode.AddOrUpdate, resolved.Id, cacheForProduct);
                        await reviewCacheManager.SaveToDiskAsync();

                        navigationService.DisplayModal<SubmitReviewModalViewModel, SubmitReviewModalViewModel.SubmitReviewModalArgs>(new SubmitReviewModalViewModel.SubmitReviewModalArgs(null, null, resolved, true), ModalDisplayHint.Window);
                    }
                }

                if (args.Arguments is string id)
                {
                    // The lookup runs in the background and the lock is released on return, so the
                    // resolve and disk work do not hold up other activations.
                    AsyncUtil.RunAsyncVoid(() => OpenProductReviewScreen(id), _logger);
                    return;
                }
            }

            // An existing MainView handles the new arguments itself. Otherwise MainView is built
            // with the arguments and with LoadWindowContentIfNecessary as its callback for acting
            // on a launch area.
            if (Content is MainView mainView)
            {
                mainView.ProcessArguments(args);
            }
            else
            {
                Content = new MainView(
                    args, LoadWindowContentIfNecessary);
                setContent = true;

                ((MainView)Content).SetInitialView();

                // The drag region comes from MainView, so it can only be set after that view
                // exists.
                SetTitleBar(((MainView)Content).GetTitlebar());
            }

            // setContent is true only when MainView was just created, which makes
            // OnAppForegrounded skip reactivating and refreshing the page view model.
            ShowWindowInternal(setContent);
        }
    }

    /// <summary>
    /// Maps a launch area to an action: forwarding the account callback, looking up a product,
    /// navigating to a tab or search, starting an update check, or logging. Areas without a case,
    /// such as Standard and ProductReview, do nothing here.
    /// </summary>
    private void LoadWindowContentIfNecessary(AppArgumentHolder arguments)
    {
        static async Task SignInFailed(DialogService dialogService)
        {
            await dialogService.AlertQueuedAsync("Unknown Reason", L.Localized("Sign in failed"), DialogWindowDisplayHint.Default);
        }

        var dialogService = App.Current.Services.GetRequiredService<DialogService>();
        var navigationService = App.Current.Services.GetRequiredService<NavigationService>();
        var logger = App.Current.Services.GetRequiredService<ILogger<DorbezaWindow>>();
        var productResolver = App.Current.Services.GetRequiredService<ProductResolver>();

        switch (arguments.Area)
        {
            // The argument is the whole callback URI stored by ParseProtocolActivationArguments,
            // and it is forwarded to the account manager unchanged.
            case LaunchArea.DorbezaIdCallback:
                if (arguments.Arguments is string str)
                {
                    var accountManager = App.Current.Services.GetRequiredService<AccountManager>();
                    // A link the core refuses shows the sign-in failed alert.
                    var res = accountManager.DorbezaIdCallbackForward(str);
                    if (!res) AsyncUtil.RunAsyncVoid(() => SignInFailed(dialogService));
                }
                break;
            case LaunchArea.ProductView:
                if (arguments.Arguments is string productView)
                {
                    // Shows a blocking loading modal while the id resolves, but only when the
                    // window is visible. DisplayModal's result records whether the modal actually
                    // appeared, so it is hidden only if it was shown.
                    static async Task OpenProductPageFromProductId(string id, DialogService dialogService, NavigationService navigationService, ProductResolver resolver)
                    {
                        var displayModal = IsWindowVisible;
                        if (displayModal)
                        {
                            displayModal = navigationService.DisplayModal<InteractionBlockingLoadingModalViewModel, InteractionBlockingLoadingModalViewModel.InteractionBlockingLoadingModalArgs>(new InteractionBlockingLoadingModalViewModel.InteractionBlockingLoadingModalArgs("Looking for product, this may take a few seconds..."), ModalDisplayHint.InlineFallback);
                        }

                        var resolved = await resolver.ResolveAsync(id);

                        if (displayModal)
                        {
                            await navigationService.HideCurrentModalAsync(true);
                        }

                        // An unresolved id just closes the modal. Element packs open their own
                        // detail view, other types open the general product page, and both use the
                        // Release variant.
                        if (resolved is { } cosmosId)
                        {
                            if (cosmosId.Type == ProductType.Elementpack)
                            {
                                navigationService.NavigateTo<ElementPackDetailView>(new ProductLoadInfo(cosmosId, ProductVariant.Release));
                            }
                            else
                            {
                                navigationService.NavigateTo<ProductDetailView>(new ProductLoadInfo(cosmosId, ProductVariant.Release));
                            }
                        }
                    }

                    AsyncUtil.RunAsyncVoid(() => OpenProductPageFromProductId(productView, dialogService, navigationService, productResolver));
                }
                break;
            case LaunchArea.Search:
                if (arguments.Arguments is string search)
                {
                    navigationService.NavigateTo<SearchView>(search);
                }
                break;
            case LaunchArea.Apps:
                navigationService.NavigateTo<AppsView>();
                break;
            case LaunchArea.Plugins:
                navigationService.NavigateTo<PluginsView>();
                break;
            case LaunchArea.Elements:
                navigationService.NavigateTo<ElementsView>();
                break;
            case LaunchArea.ValvaRen:
                navigationService.NavigateTo<ValvaRenView>();
                break;
            case LaunchArea.Courses:
                navigationService.NavigateTo<CoursesView>();
                break;
            case LaunchArea.DynamicContent:
                if (arguments.Arguments is Models.Sections.DynamicCosmosSection.DynamicCosmosSectionData dynamicContent)
                {
                    navigationService.NavigateTo<DynamicProductsView>(dynamicContent);
                }
                break;
            // The update check is started without awaiting it, and the notifications view opens at
            // once, so it can appear before the check finishes.
            case LaunchArea.RequestUpdateCheck:
                var updateManager = App.Current.Services.GetRequiredService<UpdateManager>();
                AsyncUtil.RunAsyncVoid(async () =>
                {
                    await updateManager.CheckForUpdatesAsync(true, true);
                });
                navigationService.NavigateTo<NotificationsView>();
                break;
            // Parse failures arrive as this area with the reason text as the argument, and that
            // text is only logged.
            case LaunchArea.UnknownProtocol:
                if (arguments.Arguments is string unknownReason)
                {
                    logger.LogWarning("{Message}", unknownReason);
                }
                break;
        }
    }

    /// <summary>
    /// Turns a launch URI into an AppArgumentHolder. Web links on the store host are split into
    /// path segments, and other URIs are matched on their lower-cased root path. Any exception
    /// while parsing becomes a visible UnknownProtocol launch that carries the exception message.
    /// </summary>
    public static AppArgumentHolder ParseProtocolActivationArguments(Uri uri)
    {
        try
        {
            var parser = DeepLinkParser.Create(uri);
            // Lower-casing and trimming trailing slashes let "Apps/" and "apps" match the same
            // case. The empty-string fallback applies only to this variable; the final switch
            // recomputes the root without it.
            var root = parser.Root?.ToLowerInvariant()?.TrimEnd('/') ?? string.Empty;

            var utm = string.Empty;
            // The source comes from utm_source, and a from parameter overrides it when both are
            // present.
            if (parser.TryGetValue("utm_source", out var value))
            {
                utm = value;
            }

            if (parser.TryGetValue("from", out var from))
            {
                utm = from;
            }

            // Handle web urls (universal links)
            if (root.StartsWith("store.example") || root.StartsWith("www.store.example"))
            {
                // For a web link, the root starts with the host, so parts[0] is the host and
                // parts[1] is the section; for example, host/plugins gives two parts and opens
                // Plugins.
                var parts = root.Split("/", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
                // A bare host link gives fewer than two parts and is reported as unknown with no
                // source.
                if (parts.Length < 2)
                {
                    return new AppArgumentHolder(
                        true,
                        LaunchArea.UnknownProtocol,
                        $"Unable to parse universal link, expected at least 2 parts, but got {parts.Length}: {root}",
                        null);
                }

                var section = parts[1];

                // A section opens its tab only when no further segment follows, and search also
                // needs a q value; otherwise the switch breaks to the rules below.
                switch (section)
                {
                    case "app" or "apps":
                        if (parts.Length == 2)
                        {
                            return new AppArgumentHolder(true, LaunchArea.Apps, null, utm);
                        }

                        break;
                    case "plugin" or "plugins":
                        if (parts.Length == 2)
                        {
                            return new AppArgumentHolder(true, LaunchArea.Plugins, null, utm);
                        }

                        break;
                    case "course" or "courses":
                        if (parts.Length == 2)
                        {
                            return new AppArgumentHolder(true, LaunchArea.Courses, null, utm);
                        }

                        break;
                    case "loops-and-audio":
                        if (parts.Length == 2)
                        {
                            return new AppArgumentHolder(true, LaunchArea.Elements, null, utm);
                        }

                        break;
                    case "valvaren":
                        if (parts.Length == 2)
                        {
                            return new AppArgumentHolder(true, LaunchArea.ValvaRen, null, utm);
                        }

                        break;
                    case "search":
                        if (parts.Length == 2 && parser.TryGetValue("q", out var query))
                        {
                            return new AppArgumentHolder(true, LaunchArea.Search, query, utm);
                        }

                        break;
                }

                // Any section with exactly three parts counts as a product page, with the third
                // segment as the product id; for example, host/plugins/name opens that product.
                if (parts.Length == 3)
                {
                    return new AppArgumentHolder(true, LaunchArea.ProductView, parts[2], utm);
                }

                // on-sale opens a list filtered to sale items with a localized title, and it
                // matches for any part count except three, which was taken above.
                if (parts[1] == "on-sale")
                {
                    return new AppArgumentHolder(true, LaunchArea.DynamicContent, new Models.Sections.DynamicCosmosSection.DynamicCosmosSectionData
                    {
                        OnSaleFilter = ProductSearchOnSaleFilter.Onsale,
                        Title = L.Localized("Sale"),
                    }, utm);
                }
                else
                {
                    // Other web links, including known sections with four or more parts, are
                    // reported as unknown with no source.
                    return new AppArgumentHolder(
                        true,
                        LaunchArea.UnknownProtocol,
                        "Unable to parse universal link: " + root,
                        null);
                }
            }

            // Handle full protocol urls (fallback urls)
            return (parser.Root?.ToLowerInvariant()?.TrimEnd('/')) switch
            {
                "museidcallback" => new AppArgumentHolder(true, LaunchArea.DorbezaIdCallback, uri.ToString(), utm),
                "product/store" when parser.ContainsKey("id") => new AppArgumentHolder(true, LaunchArea.ProductView, parser["id"], utm),
                "product/review" when parser.ContainsKey("id") => new AppArgumentHolder(true, LaunchArea.ProductReview, parser["id"], utm),
                "search" when parser.ContainsKey("query") => new AppArgumentHolder(
                    true,
                    LaunchArea.Search,
                    parser["query"],
                    utm),
                "apps" => new AppArgumentHolder(true, LaunchArea.Apps, null, utm),
                "plugins" => new AppArgumentHolder(true, LaunchArea.Plugins, null, utm),
                "elements" => new AppArgumentHolder(true, LaunchArea.Elements, null, utm),
                "courses" => new AppArgumentHolder(true, LaunchArea.Courses, null, utm),
                "valvaren" => new AppArgumentHolder(true, LaunchArea.ValvaRen, null, utm),
                "launchproduct" => new AppArgumentHolder(false, LaunchArea.Standard, null, utm),
                "requestupdatecheck" => new AppArgumentHolder(true, LaunchArea.RequestUpdateCheck, null, utm),
                "" => new AppArgumentHolder(true, LaunchArea.Standard, null, utm),
                _ => new AppArgumentHolder(
                    true,
                    LaunchArea.UnknownProtocol,
                    "Unable to parse provided url scheme! Unknown path: " + root,
                    utm),
            };
        }
        catch (Exception e)
        {
            // Exceptions from the parser or from the indexer lookups end here, so a malformed link
            // still opens the window.
            return new AppArgumentHolder(true, LaunchArea.UnknownProtocol, e.Message, null);
        }
    }

    /// <summary>
    /// Chooses a parser by activation kind. Startup-task launches stay hidden, notification and
    /// protocol launches go to their own parsers, and any other kind opens the window at the
    /// default area.
    /// </summary>
    private AppArgumentHolder ParseActivationArguments(
        Microsoft.Windows.AppLifecycle.AppActivationArguments args)
    {
        if (args.Kind == Microsoft.Windows.AppLifecycle.ExtendedActivationKind.StartupTask)
        {
            return new AppArgumentHolder(false, LaunchArea.Standard, null, null);
        }

        if (args.Kind == Microsoft.Windows.AppLifecycle.ExtendedActivationKind.AppNotification
            && args.Data is Microsoft.Windows.AppNotifications.AppNotificationActivatedEventArgs notificationArgs)
        {
            return ParseAppNotificationActivationArguments(notificationArgs);
        }

        if (args.Kind == Microsoft.Windows.AppLifecycle.ExtendedActivationKind.Protocol
            && args.Data is Windows.ApplicationModel.Activation.IProtocolActivatedEventArgs protocolArgs)
        {
            // GetLeftPart(UriPartial.Path) keeps scheme, host and path, so query values are not
            // written to the log.
            _logger.LogInformation("Parsing protocol activation uri: {Uri}", protocolArgs.Uri?.GetLeftPart(UriPartial.Path));
            return ParseProtocolActivationArguments(protocolArgs.Uri);
        }

        return new AppArgumentHolder(true, LaunchArea.Standard, null, null);
    }

    /// <summary>
    /// Ignores the notification's contents and returns a visible launch to the default area.
    /// </summary>
    private static AppArgumentHolder ParseAppNotificationActivationArguments(Microsoft.Windows.AppNotifications.AppNotificationActivatedEventArgs args)
    {
        return new AppArgumentHolder(true, LaunchArea.Standard, null, null);
    }

    #region Windowing

    /// <summary>
    /// Ignored until init; after that it clears a stuck Alt state when the window loses activation.
    /// </summary>
    private void DorbezaWindow_Activated(object sender, WindowActivatedEventArgs args)
    {
        if (_isInit == false)
        {
            return;
        }

        SentrySdk.AddBreadcrumb("DorbezaWindow Activation", "dorbeza_window.activated");

        if (args.WindowActivationState == WindowActivationState.Deactivated)
        {
            if (IsAltKeyPressed)
            {
                // Windows does not send an alt-key keyup event when the user is performing a keyboard shortcut like alt + tab,
                // we need to programmatically send this event message to tell anything listening for alt-key behavior to stop.
                IsAltKeyPressed = false;
                WeakReferenceMessenger.Default.Send(new AltKeyPressStateChangedMessage(false));
            }
        }
    }

    /// <summary>
    /// Before init the close goes ahead. With minimize-to-tray on, the close is cancelled and the
    /// window is hidden instead, and the first such hide shows a system notification, guarded by a
    /// stored flag.
    /// </summary>
    private void AppWindow_Closing(AppWindow sender, AppWindowClosingEventArgs args)
    {
        if (_isInit == false)
        {
            return;
        }

        _ = App.Current.Services.GetRequiredService<SurveyManager>().ShouldShowAudacitySurvey();

        LocalSettings.HasViewedAudacitySurvey = true;

        SentrySdk.AddBreadcrumb("DorbezaWindow Closing", "dorbeza_window.closing");
        if (App.Current.Services.GetRequiredService<SettingsService>().MinimizeToTray)
        {
            args.Cancel = true;

            HideWindowInternal();

            if (!LocalSettings.NotFirstBackgroundedEvent)
            {
                LocalSettings.NotFirstBackgroundedEvent = true;

                App.Current.Services.GetRequiredService<NotificationManager>().ShowSystemNotification(
                    L.Localized("hideNotification.title"),
                    L.Localized("hideNotification.text"),
                    false);
            }
        }
    }

    /// <summary>
    /// Final teardown when the window really closes: it hides the window, removes the tray icon,
    /// reports the session length and shuts services down. The SDK, downloader, account and updater
    /// steps run only when _isInit is true, while notifications and logging are shut down in every
    /// case.
    /// </summary>
    private void DorbezaWindow_Closed(object sender, WindowEventArgs args)
    {
        _logger.LogDebug("DorbezaWindow_Closed, _isInit={}", _isInit);
        SentrySdk.AddBreadcrumb("DorbezaWindow Closed", "dorbeza_window.closed");
        HideWindowInternal();

        NotifyIcon.DestroyNotifyIcon();

        if (_isInit)
        {
            // Whole seconds since launch, truncated: a launch 90.7 seconds ago reports 90, and
            // with no launch time the event has no parameters.
            var timeSinceOpen = AnalyticsManager.Instance.LaunchTime is {} launchTime
                ? (int?) (DateTime.UtcNow - launchTime).TotalSeconds
                : null;

            Services.AnalyticsManager.Instance.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.AppClose)
            {
                Params = timeSinceOpen is { } ? [new EventParam("time_since_open", $"{timeSinceOpen}")] : []
            });
        }

        App.Current.Services.GetRequiredService<NotificationManager>().Shutdown();
        if (_isInit)
        {
            App.Current.Services.GetRequiredService<SdkManager>().Shutdown();
            App.Current.Services.GetRequiredService<ZalraVexDownloader>().Shutdown();
            App.Current.Services.GetRequiredService<AccountManager>().Dispose();
        }

        App.Current.Services.GetRequiredService<ZalraVexLogging>().Shutdown();

        if (_isInit)
        {
            // The returned task is discarded; only the 5-second token bounds how long the stop
            // attempt can run.
            var tokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(5)); // Cap the maximum amount of time the app will take to close
            _ = App.Current.Services.GetRequiredService<DorbezaUpdaterIPC>().TryStopService(tokenSource.Token);
        }
    }

    /// <summary>
    /// Brings the window forward. An already visible window is activated and, if it was minimized,
    /// counted as foregrounded. Otherwise the window is sized to the screen, centered, shown and
    /// counted as foregrounded.
    /// </summary>
    private void ShowWindowInternal(bool isSettingInitialView)
    {
        if (AppWindow.IsVisible)
        {
            var presenter = AppWindow.Presenter as OverlappedPresenter;
            // The minimized state is read before Activate, so the state from before activation
            // decides whether foregrounding runs.
            var isRestoring = presenter is { State: OverlappedPresenterState.Minimized };

            Activate();
            // Workaround for Windows Bug: https://github.com/microsoft/microsoft-ui-xaml/issues/9124
            Windows.Win32.PInvoke.SetForegroundWindow(new Windows.Win32.Foundation.HWND(Handle));
            Windows.Win32.PInvoke.SetActiveWindow(new Windows.Win32.Foundation.HWND(Handle));

            // A visible window that was not minimized is already counted as foreground, so
            // OnAppForegrounded is not called.
            if (isRestoring)
            {
                OnAppForegrounded(isSettingInitialView);
            }

            return;
        }

        // The size is 1120 by 1600 scaled by DPI, clamped to the work area less 32 pixels, with
        // the height then capped at 80 percent of the work area. For example, at scale 1.5 on a
        // 1920 by 1040 work area, 1680 by 2400 becomes 1680 by 1008, then 1680 by 832, placed at
        // 120, 104.
        var displayArea = DisplayArea.GetFromWindowId(AppWindow.Id, DisplayAreaFallback.Primary);
        var scalingFactor = DpiHelper.GetScalingFactor(Handle);

        var width = 1120 * scalingFactor;
        var height = 1600 * scalingFactor;

        var maxWidth = displayArea.WorkArea.Width - 32;
        var maxHeight = displayArea.WorkArea.Height - 32;

        if (width > maxWidth)
        {
            width = maxWidth;
        }

        if (height > maxHeight)
        {
            height = maxHeight;
        }

        if (height > displayArea.WorkArea.Height * 0.80d)
        {
            height = displayArea.WorkArea.Height * 0.80d;
        }

        // The offsets center the window in the work area's size, and the int casts below drop
        // fractions of a pixel.
        var x = (displayArea.WorkArea.Width - width) / 2d;
        var y = (displayArea.WorkArea.Height - height) / 2d;

        AppWindow.MoveAndResize(new Windows.Graphics.RectInt32
        {
            Width = (int)width,
            Height = (int)height,
            X = (int)x,
            Y = (int)y
        }, displayArea);

        Activate();
        // Workaround for Windows Bug: https://github.com/microsoft/microsoft-ui-xaml/issues/9124
        Windows.Win32.PInvoke.SetForegroundWindow(new Windows.Win32.Foundation.HWND(Handle));
        Windows.Win32.PInvoke.SetActiveWindow(new Windows.Win32.Foundation.HWND(Handle));
        OnAppForegrounded(isSettingInitialView);
    }

    /// <summary>
    /// Hides the window and drops short-lived UI state: it counts as backgrounding, resets the
    /// survey conditions, closes the current modal in the background, clears the navigation history
    /// and forces a garbage collection. An already hidden window returns at once, so a second hide
    /// has no effect.
    /// </summary>
    private void HideWindowInternal()
    {
        if (AppWindow.IsVisible == false)
        {
            return;
        }

        AppWindow.Hide();
        OnAppBackgrounded();

        App.Current.Services.GetRequiredService<SurveyManager>().ResetAudacitySurveyConditions();

        // Only a MainView holds modals and navigation history; loading and error views are left as
        // they are.
        if (Content is MainView view)
        {
            AsyncUtil.RunAsyncVoid(async () =>
            {
                await view.HideCurrentModalAsync(true, false);
            }, _logger);
            view.ClearNavigationStack();
        }

        // Force garbage collection when the app goes into the background
        GC.Collect();
    }

    /// <summary>
    /// Called when the window is hidden and on the minimize command. The IsWindowVisible guard
    /// turns repeated calls into a logged warning with no effect, so a minimize followed by a hide
    /// to tray counts as one background switch.
    /// </summary>
    private void OnAppBackgrounded()
    {
        if (!IsWindowVisible)
        {
            _logger.LogWarning("Told to background app, but app should already be backgrounded!");
            return;
        }

        IsWindowVisible = false;
        SentrySdk.AddBreadcrumb("App Backgrounded", "app.navigation", "navigation");

        // Manually deactivate the parent MainViewModel, because its event listeners are stored on a view model that gets swapped out
        if (Content is MainView mainView)
        {
            // The shell and page view models are deactivated only when the current page has an
            // ObservableViewModel data context.
            if (mainView.CurrentContentPageDataContext is ObservableViewModel vm)
            {
                mainView.ViewModel.OnDeactivated(ObservableViewModel.DeactivationReason.Backgrounded);
                vm.OnDeactivated(ObservableViewModel.DeactivationReason.Backgrounded);
            }
        }

        // Listeners are told about the change after the view models have been deactivated.
        WeakReferenceMessenger.Default.Send(new AppVisibilityChangedMessage(false));

        if (_isInit)
        {
            // Whole seconds in the foreground, truncated; with no foreground time recorded, the
            // event carries no parameters. Audio playback is stopped in this same init-only
            // branch.
            var sessionLength = Services.AnalyticsManager.Instance.ForegroundTime is { } foreground ? (int?)(DateTime.UtcNow - foreground).TotalSeconds : null;
            Services.AnalyticsManager.Instance.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.AppBackgroundSwitch)
            {
                Params = sessionLength is { } ? [new EventParam("time_since_foreground", $"{sessionLength}")] : []
            });
            App.Current.Services.GetRequiredService<AudioPlaybackManager>().Stop();
        }
    }

    /// <summary>
    /// Marks the app as visible. Unless the caller has just built MainView, it also reactivates the
    /// shell and page view models and asks the page to refresh. The guard mirrors
    /// OnAppBackgrounded, so a second call only logs.
    /// </summary>
    private void OnAppForegrounded(bool isSettingInitialView)
    {
        if (IsWindowVisible)
        {
            _logger.LogWarning("Told to foreground app, but app should already be foregrounded!");
            return;
        }

        IsWindowVisible = true;
        SentrySdk.AddBreadcrumb("App Foregrounded", "app.navigation", "navigation");

        if (!isSettingInitialView)
        {
            if (Content is MainView view)
            {
                if (view.CurrentContentPageDataContext is ObservableViewModel vm)
                {
                    view.ViewModel.OnActivated(ObservableViewModel.ActivationReason.Foregrounded);
                    // The page view model is activated only if it is not already active, while the
                    // shell view model is told each time this branch runs.
                    if (!vm.IsActivated)
                    {
                        vm.OnActivated(ObservableViewModel.ActivationReason.Foregrounded);
                    }

                    // The data context is read again when the task runs, so the refresh goes to
                    // whichever page is current at that point.
                    AsyncUtil.RunAsyncVoid(async () =>
                    {
                        if (view.CurrentContentPageDataContext is BaseViewModel bvm)
                        {
                            await bvm.RefreshContentIfNeededAsync();
                        }
                    }, _logger);
                }
            }
        }

        WeakReferenceMessenger.Default.Send(new AppVisibilityChangedMessage(true));

        if (_isInit)
        {
            AnalyticsManager.Instance.TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.AppForegroundSwitch));
        }
    }

    /// <summary>
    /// Native subclass procedure that Windows calls for each message to this window. It is static
    /// and UnmanagedCallersOnly with stdcall so it can be passed as a function pointer. Handled
    /// messages return directly, while minimize and restore commands are only observed and then
    /// passed on to default handling.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvStdcall)])]
    private static Windows.Win32.Foundation.LRESULT WindowSubClass(
        Windows.Win32.Foundation.HWND hWnd,
        uint uMsg,
        Windows.Win32.Foundation.WPARAM wParam,
        Windows.Win32.Foundation.LPARAM lParam,
        nuint uIdSubclass,
        nuint dwRefData)
    {
        // dwRefData carries a GCHandle to this window, passed when the subclass was installed; if
        // it is no longer allocated or its target is not a DorbezaWindow, the message falls through
        // to default handling.
        var thisGch = GCHandle.FromIntPtr((nint)dwRefData);
        if (thisGch.IsAllocated)
        {
            if (thisGch.Target is DorbezaWindow @this)
            {
                switch (uMsg)
                {
                    case 0x112:
                        // WM_SYSCOMMAND
                        // These messages occur when the user clicks the Maximize, Minimize, Restore, Close, and SCB Close buttons on the window
                        // We can use this to handle when the user lets the app go into the background, or closes it entirely.

                        // The four low-order bits are used by the system, so they are masked off
                        // before the command is compared.
                        switch (wParam.Value & 0xFFF0)
                        {
                            // Only records backgrounding; the break leads to default handling,
                            // which still minimizes the window.
                            case 0xF020:
                                // SC_MINIMIZE
                                @this._logger.LogInformation("SC_MINIMIZE");
                                @this.OnAppBackgrounded();
                                break;
                            // Restore foregrounds the app only when it is counted as hidden, so
                            // restoring a window that was never minimized does not trigger the
                            // duplicate warning.
                            case 0xF120:
                                // SC_RESTORE
                                if (!IsWindowVisible)
                                {
                                    @this._logger.LogInformation("SC_RESTORE");
                                    @this.OnAppForegrounded(isSettingInitialView: false);
                                }
                                break;
                        }

                        break;
                    // Sets the minimum tracking size to 680 by 480 scaled by DPI, for example 850
                    // by 600 at scale 1.25. It returns 0 without calling default handling.
                    case 0x24: // WM_GETMINMAXINFO
                        var scalingFactor = DpiHelper.GetScalingFactor(@this.Handle);
                        var min_max_info = Marshal.PtrToStructure<Windows.Win32.UI.WindowsAndMessaging.MINMAXINFO>(lParam);
                        min_max_info.ptMinTrackSize.X = (int)(680 * scalingFactor);
                        min_max_info.ptMinTrackSize.Y = (int)(480 * scalingFactor);
                        Marshal.StructureToPtr(min_max_info, lParam, true);
                        return new Windows.Win32.Foundation.LRESULT(0);
                    // Repeats the Closed handler's SDK, downloader, account and logging shutdown,
                    // but leaves out notifications, analytics and the updater stop. It returns 0
                    // without default handling.
                    case 0x16: // WM_ENDSESSION
                        @this._logger.LogDebug("WM_ENDSESSION");

                        if (@this._isInit)
                        {
                            App.Current.Services.GetRequiredService<SdkManager>().Shutdown();
                            App.Current.Services.GetRequiredService<ZalraVexDownloader>().Shutdown();
                            App.Current.Services.GetRequiredService<AccountManager>().Dispose();
                        }

                        App.Current.Services.GetRequiredService<ZalraVexLogging>().Shutdown();
                        return new Windows.Win32.Foundation.LRESULT(0);
                    // Two event codes become suspend and resume messages, and other power events
                    // are only logged; every power broadcast returns TRUE.
                    case 0x218: // WM_POWERBROADCAST
                        @this._logger.LogInformation("WM_POWERBROADCAST");
                        if (wParam.Value == 0x0004)
                        {
                            WeakReferenceMessenger.Default.Send(new SystemSuspendStateChangedMessage(SystemSuspendStateChangedMessage.SuspendReason.Suspend));
                        }
                        else if (wParam.Value == 0x0012)
                        {
                            WeakReferenceMessenger.Default.Send(new SystemSuspendStateChangedMessage(SystemSuspendStateChangedMessage.SuspendReason.Resume));
                        }

                        return new Windows.Win32.Foundation.LRESULT(1); // TRUE
                    // Windows sends this setting name when the light or dark mode changes, and the
                    // app then sends its theme refresh message.
                    case Windows.Win32.PInvoke.WM_SETTINGCHANGE:
                        if (Marshal.PtrToStringAuto(lParam) == "ImmersiveColorSet")
                        {
                            WeakReferenceMessenger.Default.Send(new AppThemeChangedMessage());
                        }

                        return new Windows.Win32.Foundation.LRESULT(0);
                }
            }
        }

        // Default handling
        return Windows.Win32.PInvoke.DefSubclassProc(hWnd, uMsg, wParam, lParam);
    }
    #endregion
}
