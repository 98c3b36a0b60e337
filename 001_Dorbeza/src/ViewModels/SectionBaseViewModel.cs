/*
 * Gives tab pages a shared way to load a list of sections and keep their product cards in step
 * with item state. RefreshCommand cancels any load still running, waits on the page lock so one
 * load runs at a time, and calls the subclass's LoadAsync to fill Sections. It then sets each
 * card's initial action button state and records the refresh time and cached currency.
 * LoadedCommand runs that full refresh the first time and afterwards only calls
 * RefreshContentIfNeededAsync. State manager callbacks are pushed to the action buttons of cards
 * whose product id matches.
 */
using System.Collections.ObjectModel;

using CommunityToolkit.Mvvm.Input;

using Microsoft.Extensions.Logging;

using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Sections;
using Dorbeza.Services;

namespace Dorbeza.ViewModels;

public abstract partial class SectionBaseViewModel : BaseViewModel
{
    public ObservableCollection<BaseSection> Sections { get; } = [];

    /// <summary>
    /// Computed on read, so bindings only see a new value when the refresh path raises the change
    /// after LoadAsync.
    /// </summary>
    public bool HasSections => Sections.Any();


    public SectionBaseViewModel(ILogger logger, DispatcherService dispatcherService, ZalraVexStateManager zalraVexStateManager)
        : base(logger, dispatcherService, zalraVexStateManager)
    {
        RefreshCommand = new(async () =>
        {
            try
            {
                // Cancelling before waiting on the lock lets a load that still holds it stop early
                // and release it, so a new refresh does not queue behind stale work.
                _cts?.Cancel();
                _cts?.Dispose();
                _cts = null;

                await _pageLock.WaitAsync();
                ErrorInfo = null;

                IsLoading = true;
                _cts = new();
                await LoadAsync(_cts.Token);

                OnPropertyChanged(nameof(HasSections));

                SetInitialActionButtonStates();
                LastUpdated = DateTime.UtcNow;
                _cachedCurrency = CurrencyHelper.GetCurrentCachedCurrency();
            }
            catch (Exception e)
            {
                var info = e.ToErrorInfo();
                // The early return still runs the finally block, so the loading flags are reset
                // and the lock is released.
                if (info.IsCanceled && HasSections)
                {
                    // We fall back to the existing content, and don't show a error, instead just continue showing the
                    // old content until it's dismissed.
                    return;
                }

                Logger.LogError(e, "Unable to load/refresh page content...");
                ErrorInfo = info;
            }
            finally
            {
                IsLoading = false;
                // Set after failures too, so the next LoadedCommand call takes the conditional
                // refresh path rather than a full reload.
                IsLoaded = true;
                _pageLock.Release();
            }
        });

        LoadedCommand = new(async () =>
        {
            if (IsLoaded)
            {
                await RefreshContentIfNeededAsync();
            }
            else
            {
                await RefreshCommand.ExecuteAsync(null);
            }
        });
    }

    protected abstract Task LoadAsync(CancellationToken cancellationToken);

    public AsyncRelayCommand LoadedCommand { get; }

    protected void SetInitialActionButtonStates()
    {
        foreach (var card in Sections.OfType<CosmosSection>().SelectMany(x => x.Items))
        {
            card.SetInitialState(App.Current.Services);
        }
    }

    protected override void ItemStateChanged(CosmosID id, ItemState state, ZalraVexStateManager.ItemStateChangedReason reason)
    {
        base.ItemStateChanged(id, state, reason);

        if (id.Type is CosmosV2.ProductType.Element)
        {
            // Element state change is for stuff like enabling, which the whole product view does not care about.
            return;
        }

        foreach (var card in Sections.OfType<CosmosSection>().SelectMany(x => x.Items).Where(x => x.ProductInfo.Id == id))
        {
            card.ActionButtonData?.UpdateState(state);
        }
    }

    protected override void RefreshAllItemStates()
    {
        base.RefreshAllItemStates();

        foreach (var card in Sections.OfType<CosmosSection>().SelectMany(x => x.Items))
        {
            card.ActionButtonData?.UpdateState(_zalraVexStateManager.GetItemState(card.ProductInfo.Id));
        }
    }
}
