/*
 * Base view model that keeps a page's content and item states in step with shared state.
 * Activation first refreshes all item states, then subscribes to the state manager's item events
 * and registers for user-state messages; deactivation removes the item-state handler. Each item
 * change is dispatched to the UI thread and handed to an overridable hook. Content reloads through
 * RefreshCommand when the cached currency differs or the data is stale.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.CosmosV2;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.ViewModels;

public abstract partial class BaseViewModel(ILogger logger, DispatcherService dispatcherService, ZalraVexStateManager zalraVexStateManager) : ObservableViewModel(logger)
{
    protected readonly DispatcherService _dispatcherService = dispatcherService;
    protected readonly ZalraVexStateManager _zalraVexStateManager = zalraVexStateManager;
    /// <summary>
    /// Starts with one free slot and caps at one, so at most one caller holds it at a time.
    /// </summary>
    protected readonly SemaphoreSlim _pageLock = new SemaphoreSlim(1, 1);
    protected CancellationTokenSource _cts;
    /// <summary>
    /// Compared with the current cached currency in RefreshContentIfNeededAsync; any mismatch,
    /// including null against a value, forces a refresh.
    /// </summary>
    protected CurrencyCode? _cachedCurrency;
    [ObservableProperty] public partial DateTime? LastUpdated { get; set; }
    public AsyncRelayCommand RefreshCommand { get; protected init; }

    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);
        RefreshAllItemStates();
        _zalraVexStateManager.ItemStateChanged += ZalraVexStateManager_ItemStateChanged;
        Messenger.Register<BaseViewModel, UserStateChangedMessage>(this, (sender, message) => sender.UserStateChanged(message.Reason));
    }

    public override void OnDeactivated(DeactivationReason reason)
    {
        _zalraVexStateManager.ItemStateChanged -= ZalraVexStateManager_ItemStateChanged;
        base.OnDeactivated(reason);
    }

    /// <summary>
    /// The state is read by id only once the UI thread runs the callback, and ItemState.Default()
    /// stands in when the manager has none.
    /// </summary>
    private void ZalraVexStateManager_ItemStateChanged(object sender, ZalraVexStateManager.ItemStateChangedEventArgs e)
        => AsyncUtil.RunAsyncVoid(async() => await _dispatcherService.RunOnUIThreadAsync(()
        => ItemStateChanged(e.Id, _zalraVexStateManager.GetItemState(e.Id) ?? ItemState.Default(), e.Reason)), null);

    /// <summary>
    /// Does nothing until loaded; otherwise refreshes when the currency changed, or when
    /// LastUpdated is null or older than MainContentRefreshTimespan.
    /// </summary>
    public async Task RefreshContentIfNeededAsync()
    {
        if (!IsLoaded) return;
        var cachedCurrency = CurrencyHelper.GetCurrentCachedCurrency();
        if (cachedCurrency != _cachedCurrency)
            await RefreshCommand.ExecuteAsync(null);
        else if (LastUpdated is null || LastUpdated < DateTime.UtcNow - Constants.MainContentRefreshTimespan)
            await RefreshCommand.ExecuteAsync(null);
    }

    protected virtual void ItemStateChanged(CosmosID id, ItemState state, ZalraVexStateManager.ItemStateChangedReason reason) { }

    protected virtual void UserStateChanged(UserStateChangedReason reason)
    {
        // Refresh is started without being awaited.
        if (reason == UserStateChangedReason.CurrencyChanged)
            RefreshCommand.Execute(null);
    }

    protected virtual void RefreshAllItemStates() { }
}
