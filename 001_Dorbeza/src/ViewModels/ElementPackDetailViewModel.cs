/*
 * Extends the product page for element packs. After the base has loaded the product's shared data,
 * it sets the elements data source's filter to this pack's id and fetches the first page of
 * elements. Each element gets its initial item state before the collection is replaced. Later
 * item-state changes go both to the base page and to every listed element with the matching id.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Products.Items;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Dorbeza.Sources;

namespace Dorbeza.ViewModels;

/// <summary>
/// An element pack's page loads the pack like any other product page, then lists the pack's elements.
/// </summary>
public partial class ElementPackDetailViewModel(ILogger<ElementPackDetailViewModel> logger, ICosmosV2Api cosmosApi, SettingsService settingsService,
                                                DispatcherService dispatcherService, ZalraVexStateManager zalraVexStateManager,
                                                NavigationService navigationService, ReviewService reviewService, AccountManager accountManager,
                                                IServiceProvider serviceProvider, ElementsDataSource elementsDataSource)
    : ProductDetailViewModel(logger, cosmosApi, settingsService, dispatcherService, zalraVexStateManager,
                             navigationService, reviewService, accountManager, serviceProvider)
{
    /// <summary>
    /// Only one page of this size is loaded, so elements past the fiftieth are not listed.
    /// </summary>
    private const int ElementsPageSize = 50;

    [ObservableProperty]
    public partial ObservableCollection<ElementStub> Elements { get; private set; } = [];

    protected override async Task OnProductLoadedAsync(Product product, CancellationToken cancellationToken)
    {
        // The base runs first, so the action button, reviews and related products are set before
        // the element fetch. An exception here reaches the refresh's catch and shows as the page
        // error.
        await base.OnProductLoadedAsync(product, cancellationToken);

        // The data source's filter is shared state, and setting PackId before the fetch is what
        // limits the results to this pack.
        elementsDataSource.Filter.PackId = product.Id.Id;
        var (elements, _) = await elementsDataSource.GetPagedItemsAsync(0, ElementsPageSize, cancellationToken);
        var list = elements.ToList();
        foreach (var element in list)
        {
            await element.SetInitialStateAsync(serviceProvider);
        }
        // Assigning a new collection raises one property change instead of one change per element.
        Elements = new ObservableCollection<ElementStub>(list);
    }

    protected override void ItemStateChanged(CosmosID id, ItemState state, ZalraVexStateManager.ItemStateChangedReason reason)
    {
        base.ItemStateChanged(id, state, reason);
        // Every entry with this id is updated, so duplicates all follow the new state.
        foreach (var element in Elements.Where(x => x.Id == id))
        {
            element.UpdateState(state, _zalraVexStateManager);
        }
    }
}
