/*
 * Drives the home tab by loading the page's sections from one of two backends chosen by a feature
 * setting. It also controls the first-run and marketing banners and the sign-in and marketing
 * opt-in actions behind them. The marketing toggle is two-way: a user change reaches
 * OnIsMarketingOptedInChanged, which sends the preference to the account. Code that copies the
 * account's stored preference into the toggle sets _blockLiveUpdates first, so that hook returns
 * without a request. Banner visibility is recomputed on activation, on every user-state change and
 * after each preference update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.Windows.AppLifecycle;
using Microsoft.Windows.AppNotifications;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using static Dorbeza.Interop.ZalraVexAnalytics;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Elements;
using Dorbeza.Models.GraphQL;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Sections;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using MH = Dorbeza.Generated.Cosmos;
using Dorbeza.Sources;
using Windows.Storage;

namespace Dorbeza.ViewModels.Tabs;

public partial class HomeViewModel : SectionBaseViewModel
{
    private readonly ICosmosV2Api _cosmosApi;
    private readonly SettingsService _settingsService;
    private readonly AccountManager _accountManager;
    private readonly GraphQLClient _client;
    /// <summary>
    /// True only while code copies the account's preference into IsMarketingOptedIn, and the change
    /// hook checks it so that it skips the server update.
    /// </summary>
    private bool _blockLiveUpdates;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ShowBannerItems))]
    private bool showFirstRunExperience;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ShowBannerItems))]
    private bool showMarketingBanner;

    /// <summary>
    /// Both banner flags list this property in NotifyPropertyChangedFor, so bindings to it refresh
    /// when either one changes.
    /// </summary>
    public bool ShowBannerItems => ShowFirstRunExperience || ShowMarketingBanner;

    [ObservableProperty]
    private bool isMarketingOptedIn;

    [ObservableProperty]
    private bool isLoggedIn;

    public HomeViewModel(
        ICosmosV2Api cosmosApi,
        SettingsService settingsService,
        DispatcherService dispatcherService,
        ZalraVexStateManager zalraVexStateManager,
        ILogger<HomeViewModel> logger,
        AccountManager accountManager,
        GraphQLClient client
    )
        : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
        _accountManager = accountManager;
        _client = client;
    }

    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);
        UpdateBannerVisibility();
        // A return to the foreground is not counted as a page view, while every other activation
        // reason is.
        if (reason != ActivationReason.Foregrounded)
        {
            AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView) { Page = Page.Home });
        }
    }

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        // The first-run banner follows the persisted NotFirstRun flag each time the page loads.
        ShowFirstRunExperience = !LocalSettings.NotFirstRun;
        Sections.Clear();

        // A feature setting picks the backend. Only "dorbeza", in any letter case, selects the
        // generated GraphQL client. Any other value, including the "strawberryshake" default, uses
        // the older API.
        var useBackend = Interop.ZalraVexAnalytics.Instance.GetFeatureConfiguration("graphql-backend", "strawberryshake");
        if (string.Equals(useBackend, "dorbeza", StringComparison.OrdinalIgnoreCase))
        {
            // Use the new GraphQL client and generated code
            var response = await _client.ExecuteAsync(
                MH.HomePageQuery.Instance,
                new MH.HomePageArguments(
                    _settingsService.AppLanguage,
                    L.SystemCountry.ToMHGenerated<MH.CountryCode, CountryCode>(),
                    Dorbeza.CosmosV2.OperatingSystem.Win.ToMHGenerated<MH.OperatingSystem, Dorbeza.CosmosV2.OperatingSystem>()
                ),
                cancellationToken: cancellationToken
            );

            // On this path a failure becomes ErrorInfo and ends the load, whereas the older path
            // goes through EnsureNoErrors.
            if (response.IsFailure)
            {
                var error = response.ToErrorInfo();
                // A cancellation is shown only when HasSections is false, and any other failure is
                // always shown.
                if (!error.IsCanceled || !HasSections)
                {
                    ErrorInfo = error;
                }
                return;
            }

            if (response.Value is null)
            {
                return;
            }

            // Sections that CosmosSection.From cannot map come back null and are dropped.
            var sections = response.Value.ProductPagesConfiguration.HomePageSections
                .Select(x => Dorbeza.Models.Sections.CosmosSection.From(x))
                .Where(x => x is not null)
                .ToList()!;

            Sections.AddRange(sections!);
        }
        else
        {
            var result = await Task.Run(async () =>
            {
                return await _cosmosApi.HomePage.ExecuteAsync(
                    _settingsService.AppLanguage,
                    L.SystemCountry,
                    Dorbeza.CosmosV2.OperatingSystem.Win,
                    cancellationToken: cancellationToken
                );
            });

            result.EnsureNoErrors();

            if (result.Data is null)
            {
                return;
            }

            var sections = result
                .Data.Product_pages_configuration.HomePageSections.Select(x => CosmosSection.From(x))
                .Where(x => x is not null)
                .ToList()!;

            Sections.AddRange(sections!);
        }
    }

    protected override void UserStateChanged(UserStateChangedReason reason)
    {
        base.UserStateChanged(reason);
        UpdateBannerVisibility();
    }

    private void UpdateBannerVisibility()
    {
        IsLoggedIn = _accountManager.IsLoggedIn;
        // When signed in, the toggle mirrors an OptedIn preference and the banner shows only while
        // the preference is Unset, so OptedOut or a missing user hides it.
        if (_accountManager.IsLoggedIn)
        {
            _blockLiveUpdates = true; // set the toggle but don't trigger the code
            IsMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
            _blockLiveUpdates = false;
            ShowMarketingBanner = _accountManager.User?.MarketingPreference == MarketingPreference.Unset;
        }
        else
        {
            // When signed out, the toggle and the marketing banner are both off.
            _blockLiveUpdates = true; // set the toggle but don't trigger the code
            IsMarketingOptedIn = false;
            _blockLiveUpdates = false;
            ShowMarketingBanner = false;
        }
    }

    [RelayCommand]
    private void OnStartFirstRunExperience()
    {
        ShowFirstRunExperience = false;
        // NotFirstRun is set before FirstRunManager.Run, so the banner stays hidden on later
        // loads.
        LocalSettings.NotFirstRun = true;
        FirstRunManager.Run();
    }

    [RelayCommand]
    private void OnSignInRequest()
    {
        _accountManager.StartLogin();
    }

    [RelayCommand]
    private void OnDismissFirstRunExperience()
    {
        ShowFirstRunExperience = false;
        LocalSettings.NotFirstRun = true; // hide for the rest of the session
    }

    [RelayCommand]
    private void OnDismissMarketingBanner()
    {
        // The hook is called directly because IsMarketingOptedIn is already false, and assigning
        // false again would not raise the change. This sends OptedOut to the account.
        if (!IsMarketingOptedIn)
        {
            // opted out by default so safe to just hide
            OnIsMarketingOptedInChanged(false, false);
        }

        ShowMarketingBanner = false; // hide for the rest of the session
    }

    partial void OnIsMarketingOptedInChanged(bool oldValue, bool newValue)
    {
        // Without this guard, each assignment that only mirrors the stored preference would send
        // another update request.
        if (_blockLiveUpdates)
        {
            return;
        }
        // The request runs through AsyncUtil.RunAsyncVoid with the view model's Logger passed in,
        // and newValue picks OptedIn or OptedOut.
        AsyncUtil.RunAsyncVoid(async () =>
            {
                var response = await _accountManager.UpdateMarketingPreferenceAsync(
                    newValue ? MarketingPreference.OptedIn : MarketingPreference.OptedOut
                );

                // On failure the toggle is reset to the account's stored preference under the
                // guard, so the revert doesn't start a second request, and a warning toast carries
                // the error text.
                if (response.IsFailure)
                {
                    _blockLiveUpdates = true; // set the toggle but don't trigger the code
                    IsMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
                    _blockLiveUpdates = false;
                    Messenger.Send(
                        new InformationToastMessage(
                            response.Error,
                            L.Localized("Failed to update preference"),
                            Microsoft.UI.Xaml.Controls.InfoBarSeverity.Warning
                        )
                    );
                }
                else
                {
                    // A success toast with only a localized title confirms the change.
                    Messenger.Send(
                        new InformationToastMessage(
                            L.Localized("Preference Updated"),
                            null,
                            Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success
                        )
                    );
                }

                // either way hide the banner
                ShowMarketingBanner = _accountManager.User?.MarketingPreference == MarketingPreference.Unset;
            },
            Logger
        );
    }
}
