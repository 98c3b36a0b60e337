/*
 * Backs the elements tab by loading the page's sections from the Cosmos elements query and then
 * having ElementData reload its element list. It keeps each element's item state and the quick-pay
 * option in step with the state manager and the account. ElementData is built in the constructor
 * and reports errors and loading through events, which this view model copies into
 * ElementErrorInfo and IsLoading. Quick pay is tied to login in two places, on activation and on
 * login or logout, and either path turns the service's quick-pay off for a signed-out user.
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
using Dorbeza.Sources;
using Windows.Storage;

namespace Dorbeza.ViewModels.Tabs;

public partial class ElementsViewModel : SectionBaseViewModel
{
    private readonly ICosmosV2Api _cosmosApi;
    private readonly SettingsService _settingsService;
    private readonly AccountManager _accountManager;

    public ElementData ElementData { get; }

    [ObservableProperty]
    private ErrorInfo elementErrorInfo;

    public ElementsViewModel(
        ILogger<ElementsViewModel> logger,
        ICosmosV2Api cosmosApi,
        ElementsDataSource elementsDataSource,
        SettingsService settingsService,
        DispatcherService dispatcherService,
        ZalraVexStateManager zalraVexStateManager,
        AccountManager accountManager,
        ElementsService elementsService
    )
        : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
        _accountManager = accountManager;
        // ElementData gets the same logger, and its Service is what the quick-pay code below
        // switches off.
        ElementData = new(elementsDataSource, logger, elementsService);

        // These handlers forward ElementData's error and loading state into this view model's
        // bindable properties.
        ElementData.ErrorStateChanged += (s, e) =>
        {
            ElementErrorInfo = e;
        };

        ElementData.LoadingStateChanged += (s, e) =>
        {
            IsLoading = e;
        };
    }

    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);

        // Quick pay is allowed only for a signed-in account, and a signed-out user also has the
        // service's setting forced off, not just hidden.
        ElementData.QuickPayAllowed = _accountManager.IsLoggedIn;
        if (!ElementData.QuickPayAllowed)
        {
            ElementData.Service.QuickPayEnabled = false;
        }

        // A return to the foreground is not counted as a page view, while every other activation
        // reason is.
        if (reason != ActivationReason.Foregrounded)
        {
            AnalyticsManager.Instance.TrackEvent(
                new EventData(NativeAppEventType.PageView) { Page = Page.Loopsandaudio }
            );
        }
    }

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        Sections.Clear();

        // The cancellation token is passed to the query itself rather than to Task.Run.
        var result = await Task.Run(async () =>
        {
            return await _cosmosApi.ElementsPage.ExecuteAsync(
                _settingsService.AppLanguage,
                L.SystemCountry,
                Dorbeza.CosmosV2.OperatingSystem.Win,
                cancellationToken: cancellationToken
            );
        });

        result.EnsureNoErrors();

        if (result.Data is not null)
        {
            // CosmosSection.From can return null for a section it can't map, and those are
            // dropped, so five configured sections with one unmapped give four.
            var sections = result
                .Data.Product_pages_configuration.ElementsPageSections.Select(x => CosmosSection.From(x))
                .Where(x => x is not null)
                .ToList()!;

            Sections.AddRange(sections!);
        }

        // After the sections are set, the element list restarts at page index 0 before ElementData
        // reloads it.
        SetInitialActionButtonStates();
        ElementData.ElementSelectedPageIndex = 0;
        await ElementData.ReloadElementsAsync();
    }

    protected override void ItemStateChanged(
        CosmosID id,
        ItemState state,
        ZalraVexStateManager.ItemStateChangedReason reason
    )
    {
        base.ItemStateChanged(id, state, reason);

        // Every element with a matching id is updated, so duplicates of one item stay in step.
        foreach (var element in ElementData.Elements.Where(x => x.Id == id))
        {
            element.UpdateState(state, _zalraVexStateManager);
        }
    }

    protected override void RefreshAllItemStates()
    {
        base.RefreshAllItemStates();

        foreach (var element in ElementData.Elements)
        {
            // Each element takes its current state from the state manager rather than from a
            // cached value.
            element.UpdateState(_zalraVexStateManager.GetItemState(element.Id), _zalraVexStateManager);
        }
    }

    protected override void UserStateChanged(UserStateChangedReason reason)
    {
        base.UserStateChanged(reason);

        // Other user-state reasons leave the quick-pay setting untouched.
        if (
            reason is UserStateChangedReason.UserLoggedIn or UserStateChangedReason.UserLoggedOut
        )
        {
            ElementData.QuickPayAllowed = _accountManager.IsLoggedIn;
            if (!ElementData.QuickPayAllowed)
            {
                ElementData.Service.QuickPayEnabled = false;
            }
        }
    }
}
