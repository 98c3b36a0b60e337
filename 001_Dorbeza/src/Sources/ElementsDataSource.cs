using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Dorbeza.CosmosV2;
using Dorbeza.Models.Elements;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
namespace Dorbeza.Sources;
public class ElementsDataSource
{
    public ElementFilter Filter { get; } = new ElementFilter();
    private readonly ICosmosV2Api _cosmos;
    private readonly ElementsService _elementsService;
    private readonly SettingsService _settingsService;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly IServiceProvider _serviceProvider;
    public ElementsDataSource(
        ICosmosV2Api cosmos,
        ElementsService elementsService,
        SettingsService settingsService,
        ZalraVexStateManager zalraVexStateManager,
        IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _cosmos = cosmos;
        _elementsService = elementsService;
        _settingsService = settingsService;
        _zalraVexStateManager = zalraVexStateManager;
    }
    public async Task<(IEnumerable<ElementStub>, int TotalCount)> GetPagedItemsAsync(int pageIndex, int pageSize, CancellationToken cancellationToken = default)
    {
        // Only selected categories are sent. An empty list is sent when none are selected.
        var filter = new ElementSearchFilterInput
        {
            Genres = Filter.Genres.Where(x => x.IsSelected).Select(x => x.Name).ToList(),
            Instruments = Filter.Instruments.Where(x => x.IsSelected).Select(x => x.Name).ToList(),
            Tags = Filter.Tags.Where(x => x.IsSelected).Select(x => x.Name).ToList()
        };
        if (!string.IsNullOrEmpty(Filter.SearchTerm))
        {
            filter.Search = Filter.SearchTerm;
        }

        if (!string.IsNullOrEmpty(Filter.PackId))
        {
            filter.PackId = Filter.PackId;
        }

        // BpmMode 1 sends a single exact tempo and mode 2 sends a From/To range. Any other value
        // adds no tempo filter.
        if (Filter.BpmMode == 1)
        {
            filter.BpmExact = Filter.Bpm;
        }

        if (Filter.BpmMode == 2)
        {
            filter.BpmRange = new ElementBpmRange
            {
                From = Filter.BpmFrom,
                To = Filter.BpmTo
            };
        }

        // The key filter object is created only when a mode or a root is chosen. Either part can
        // be sent without the other.
        if (Filter.KeySelectedMode is not null || Filter.KeySelectedRoot is not null)
        {
            filter.MusicalKey = new ElementMusicKeyFilterInput();
            if (Filter.KeySelectedMode is not null)
            {
                filter.MusicalKey.Mode = Filter.KeySelectedMode;
            }

            if (Filter.KeySelectedRoot is not null)
            {
                filter.MusicalKey.Root = Filter.KeySelectedRoot;
            }
        }

        if (Filter.FetchFavorites)
        {
            var ids = await _elementsService.GetFavoritedElementsAsync(cancellationToken);
            // An empty favourites list returns an empty page without querying, because an empty
            // Ids list would not restrict the search to nothing.
            if (!ids.Any())
            {
                return ([], 0);
            }

            filter.Ids = ids;
        }

        if (Filter.FilterByInstallState == 1)
        {
            var installedIds = _zalraVexStateManager.GetInstalledItems(false, false)
                .Where(x => x.Type == ProductType.Element)
                .Select(x => x.Id)
                .ToList();
            // Nothing installed means no element can match, so the query is skipped.
            if (installedIds.Count == 0)
            {
                return ([], 0);
            }

            // When favourites already set Ids, only elements that are both favourited and
            // installed are kept. For example, favourites {a,b,c} and installed {b,d} give {b}. No
            // overlap returns an empty page.
            if (filter.Ids is not null)
            {
                var matchingIds = filter.Ids.Intersect(installedIds).ToList();
                if (matchingIds.Count == 0)
                {
                    return ([], 0);
                }

                filter.Ids = matchingIds;
            }
            else
            {
                filter.Ids = installedIds;
            }
        }

        // FilterByFree 1 asks for free items only and 2 for paid items only. Any other value
        // leaves price unfiltered.
        if (Filter.FilterByFree == 1)
        {
            filter.IsFree = true;
        }
        else if (Filter.FilterByFree == 2)
        {
            filter.IsFree = false;
        }

        // HasFilters is read from the Filter object, not from the input built above. It decides
        // whether the recent-items query or the full search runs.
        var hasFilter = Filter.HasFilters;
        IEnumerable<IElement> output;
        var totalElements = 0;
        if (!hasFilter)
        {
            // The query runs inside Task.Run so it executes on the thread pool rather than the
            // calling context.
            var result = await Task.Run(() =>
                _cosmos.RecentElements.ExecuteAsync(filter, new PagingInput
                {
                    Limit = pageSize,
                    Offset = pageIndex * pageSize
                }, _settingsService.AppLanguage, L.SystemCountry, cancellationToken));
            // This throws on GraphQL or transport errors, so a null Data afterwards only means no
            // result block, and that returns an empty page.
            result.EnsureNoErrors();
            if (result.Data?.Elements_recent_search is null)
            {
                return ([], 0);
            }

            output = result.Data.Elements_recent_search.Items;
            totalElements = result.Data.Elements_recent_search.TotalCount;
            // Filter options are rebuilt from this result's facet counts, so they track the
            // current results. Facets with an empty name are dropped.
            Filter.RefreshGenres(result.Data.Elements_recent_search.Genres
                .Where(x => !string.IsNullOrEmpty(x.Genre))
                .Select(x => new ElementFilterCategory(x.Genre, x.ElementsCount)));
            Filter.RefreshInstruments(result.Data.Elements_recent_search.Instruments
                .Where(x => !string.IsNullOrEmpty(x.Instrument))
                .Select(x => new ElementFilterCategory(x.Instrument, x.ElementsCount)));
            Filter.RefreshTags(result.Data.Elements_recent_search.Tags
                .Where(x => !string.IsNullOrEmpty(x.Tag))
                .Select(x => new ElementFilterCategory(x.Tag, x.ElementsCount)));
            Filter.SortCollections();
        }
        else
        {
            var result = await Task.Run(() =>
                _cosmos.SearchElements.ExecuteAsync(filter, null, new PagingInput
                 {
                     Limit = pageSize,
                     Offset = pageIndex * pageSize
                 }, _settingsService.AppLanguage, L.SystemCountry, cancellationToken));
            result.EnsureNoErrors();
            if (result.Data?.Elements_search is null)
            {
                return ([], 0);
            }

            output = result.Data.Elements_search.Items;
            totalElements = result.Data.Elements_search.TotalCount;
            Filter.RefreshGenres(result.Data.Elements_search.Genres
                .Where(x => !string.IsNullOrEmpty(x.Genre))
                .Select(x => new ElementFilterCategory(x.Genre, x.ElementsCount)));
            Filter.RefreshInstruments(result.Data.Elements_search.Instruments
                .Where(x => !string.IsNullOrEmpty(x.Instrument))
                .Select(x => new ElementFilterCategory(x.Instrument, x.ElementsCount)));
            Filter.RefreshTags(result.Data.Elements_search.Tags
                .Where(x => !string.IsNullOrEmpty(x.Tag))
                .Select(x => new ElementFilterCategory(x.Tag, x.ElementsCount)));
            Filter.SortCollections();
        }

        var elements = new List<ElementStub>(totalElements);
        foreach (var product in output)
        {
            var element = new ElementStub(product);
            // Each stub's state is prepared one at a time, in result order, before it is added.
            // The page keeps the server's order.
            await element.SetInitialStateAsync(_serviceProvider);
            elements.Add(element);
        }

        return (elements, totalElements);
    }
}
