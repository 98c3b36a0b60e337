/*
 * Shows pending update notifications. Each check rebuilds Notifications from
 * UpdateManager.OutdatedProducts and gives every product an action button whose state follows
 * ZalraVexStateManager. When a ZalraVex update is running, the check also fetches that update's
 * release notes. While the page is active it listens to UpdateManager so the computed
 * ShowNoNotificationsStatus flag is announced again, and item-state callbacks from the base class
 * push new states into the matching buttons.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using static Dorbeza.Interop.ZalraVexAnalytics;
using Dorbeza.Models;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Notifications;
using Dorbeza.Models.Products;
using Dorbeza.Services;
using ZalraVex.Core;

namespace Dorbeza.ViewModels.Tabs;

public partial class NotificationsViewModel : BaseViewModel
{
    private readonly DialogService _dialogService;
    private readonly ICosmosV2Api _cosmosApi;
    private readonly SettingsService _settingsService;

    [ObservableProperty]
    public partial string ZalraVexWhatsNew { get; set; } = "-";
    public UpdateManager UpdateManager { get; }
    public ObservableCollection<BaseNotification> Notifications { get; } = [];
    /// <summary>
    /// This is computed, so it raises no change event itself, and every change to its inputs has to
    /// be followed by a manual OnPropertyChanged. It is true only when the list is empty and no
    /// check or ZalraVex update is running.
    /// </summary>
    public bool ShowNoNotificationsStatus => !UpdateManager.IsCheckingForUpdates
        && !UpdateManager.IsZalraVexUpdating
        && Notifications.Count == 0;

    #region Constructor and Navigation

    public NotificationsViewModel(
        DialogService dialogService,
        UpdateManager updateManager,
        DispatcherService dispatcherService,
        ZalraVexStateManager zalraVexStateManager,
        ILogger<NotificationsViewModel> logger,
        ICosmosV2Api cosmosApi,
        SettingsService settingsService) : base(logger, dispatcherService, zalraVexStateManager)
    {
        _dialogService = dialogService;
        UpdateManager = updateManager;
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;

        RefreshCommand = new AsyncRelayCommand(OnRefreshAsync);
    }

    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);

        // This is paired with the removal in OnDeactivated, so the handler only runs while the
        // page is active.
        UpdateManager.PropertyChanged += UpdateManager_PropertyChanged;

        // Coming back from the background does not count as a new page view.
        if (reason != ActivationReason.Foregrounded)
        {
            AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView)
            {
                Page = Page.Notifications
            });
        }
    }

    public override void OnDeactivated(DeactivationReason reason)
    {
        UpdateManager.PropertyChanged -= UpdateManager_PropertyChanged;

        base.OnDeactivated(reason);
    }

    protected override void ItemStateChanged(CosmosID id, ItemState state, ZalraVexStateManager.ItemStateChangedReason reason)
    {
        base.ItemStateChanged(id, state, reason);

        // Only product-update notifications for the changed id are touched, and those without
        // button data are skipped by the null check.
        var matchingNotifications = Notifications.OfType<ProductUpdateNotification>().Where(x => x.ProductInfo.Id == id);
        foreach (var notification in matchingNotifications)
        {
            notification.ActionButtonData?.UpdateState(state);
        }
    }

    protected override void RefreshAllItemStates()
    {
        base.RefreshAllItemStates();

        foreach (var notification in Notifications.OfType<ProductUpdateNotification>())
        {
            notification.ActionButtonData?.UpdateState(_zalraVexStateManager.GetItemState(notification.ProductInfo.Id));
        }
    }

    #endregion

    #region Data Loading

    /// <summary>
    /// Generates an async command for the view, and the command's cancellation token flows into
    /// both the update check and the release-notes query.
    /// </summary>
    [RelayCommand]
    private async Task OnCheckForUpdatesAsync(CancellationToken cancellationToken)
    {
        // A second request while a check is already running returns at once instead of starting
        // another.
        if (UpdateManager.IsCheckingForUpdates)
        {
            return;
        }

        var result = await UpdateManager.CheckForUpdatesAsync(true, true, cancellationToken); // Manual check
        if (result.IsFailure)
        {
            // A failed check is reported but does not stop the method, so the list is still
            // rebuilt from whatever OutdatedProducts holds.
            await _dialogService.AlertQueuedAsync(result.Error, L.Localized("updateCheckFailed"), DialogWindowDisplayHint.Default);
        }

        // Cleared before rebuilding, so repeated checks do not add the same product twice.
        Notifications.Clear();

        // Default
        ZalraVexWhatsNew = L.Localized("New update available.");
        OnPropertyChanged(nameof(ShowNoNotificationsStatus));

        // Update all notifications
        foreach (var p in UpdateManager.OutdatedProducts)
        {
            var notification = new ProductUpdateNotification(p.ProductInfo, p.WhatsNew)
            {
                ActionButtonData = new ActionButtonProductData(p.ProductInfo, App.Current.Services)
            };

            // Seeds the button with the current state, because ItemStateChanged only reports later
            // changes.
            notification.ActionButtonData.UpdateState(_zalraVexStateManager.GetItemState(p.ProductInfo.Id));

            Notifications.Add(notification);
        }

        // Update ZalraVex whats new
        if (UpdateManager.IsZalraVexUpdating)
        {
            try
            {
                var releaseNotesResult = await Task.Run(async () => await _cosmosApi.ZalraVexProduct.ExecuteAsync(
                    _settingsService.AppLanguage, cancellationToken));
                releaseNotesResult.EnsureNoErrors();

                // Falls back to the default text when the response has no data or the hidden
                // product is not the application type. If the query throws, the catch below keeps
                // the default set above.
                ZalraVexWhatsNew = (releaseNotesResult.Data?.Product_getHidden as IZalraVexProduct_Product_getHidden_ProductApplication)?.WhatIsNew ?? L.Localized(L.Localized("New update available."));
            }
            catch (Exception)
            {
                // Eat exceptions
            }
        }

        // Raised again because the list was refilled and the update flags may have changed during
        // the awaits.
        OnPropertyChanged(nameof(ShowNoNotificationsStatus));
    }

    private async Task OnRefreshAsync(CancellationToken cancellationToken)
    {
        // Runs the same check as the command, then refreshes the cached currency afterwards.
        await OnCheckForUpdatesAsync(cancellationToken);

        // Update the currency to get latest
        _cachedCurrency = CurrencyHelper.GetCurrentCachedCurrency();
    }

    #endregion

    #region Event Handlers

    private void UpdateManager_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only these two flags feed ShowNoNotificationsStatus, so other UpdateManager properties
        // are ignored.
        if (e.PropertyName == nameof(UpdateManager.IsZalraVexUpdating) || e.PropertyName == nameof(UpdateManager.IsCheckingForUpdates))
        {
            OnPropertyChanged(nameof(ShowNoNotificationsStatus));
        }
    }

    #endregion
}
