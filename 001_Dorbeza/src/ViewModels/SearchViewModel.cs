/*
 * Runs a search page that sends the search term to the product search API and groups the first 50
 * hits by product type into up to four sections of at most eight cards each. It then reloads a
 * separate element list that is filtered by the same term. LoadAsync rebuilds everything from
 * scratch on each call, so SearchTerm must be set before a load starts. The search term also feeds
 * Title, every section title and the analytics parameters. QuickPay on ElementData follows the
 * login state, both when the page is activated and when the user logs in or out. Item state
 * changes are passed on to the matching element stubs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using ZalraVex.Core;
using ZalraVex.Core.Analytics;
using CosmosV2 = Dorbeza.CosmosV2;
using Dorbeza.CosmosV2;
using static Dorbeza.Interop.ZalraVexAnalytics;
using Dorbeza.Models;
using Dorbeza.Models.Elements;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using Dorbeza.Sources;

namespace Dorbeza.ViewModels;

public partial class SearchViewModel : SectionBaseViewModel
{
    /// <summary>
    /// Used only by LoadAsync for the single product search query.
    /// </summary>
    private readonly CosmosV2.ICosmosV2Api _cosmosApi;
    private readonly SettingsService _settingsService;
    private readonly AccountManager   _accountManager;

    /// <summary>
    /// A null SearchTerm yields an empty quoted term; the same text is the prefix of each section's
    /// full title and of its card analytics parameter.
    /// </summary>
    public string Title => L.Localized("Search results for “%@”", SearchTerm ?? string.Empty);

    /// <summary>
    /// Setting SearchTerm also raises change notification for Title, because Title is computed from
    /// it.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(Title))]
    private string? _searchTerm;

    [ObservableProperty]
    private ErrorInfo? _elementErrorInfo;

    /// <summary>
    /// Created once in the constructor and kept for the view model's lifetime; it holds the element
    /// list, its paging, its filter and the QuickPay flags.
    /// </summary>
    public ElementData ElementData { get; }

    /// <summary>
    /// Mirrors ElementData's loading state through the LoadingStateChanged handler below.
    /// </summary>
    [ObservableProperty]
    private bool _elementsLoading = false;

    /// <summary>
    /// True only when the last completed load added a Loops &amp; Audio section.
    /// </summary>
    [ObservableProperty]
    private bool _hasElementPacksInSearchResults = false;

    /// <summary>
    /// True when there is at least one product hit or at least one element after the element
    /// reload.
    /// </summary>
    [ObservableProperty]
    private bool _anyResults = false;

    public SearchViewModel(
        CosmosV2.ICosmosV2Api cosmosApi,
        SettingsService settingsService,
        DispatcherService dispatcherService,
        ZalraVexStateManager zalraVexStateManager,
        ILogger<SearchViewModel> logger,
        ElementsDataSource elementsDataSource,
        AccountManager accountManager,
        ElementsService elementsService
    )
        : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
        _accountManager = accountManager;

        // The handlers below copy ElementData's error and loading events into observable
        // properties so the view can bind to them.
        ElementData = new ElementData(elementsDataSource, logger, elementsService);

        ElementData.ErrorStateChanged += (_, e) =>
        {
            ElementErrorInfo = e;
        };

        ElementData.LoadingStateChanged += (_, e) =>
        {
            ElementsLoading = e;
        };
    }

    public override void OnActivated(ActivationReason reason)
    {
        base.OnActivated(reason);

        // QuickPay is allowed only for a logged-in user; when it is not allowed, the service flag
        // is also cleared so it cannot stay switched on from an earlier session.
        ElementData.QuickPayAllowed = _accountManager.IsLoggedIn;
        if (ElementData.QuickPayAllowed == false)
        {
            ElementData.Service.QuickPayEnabled = false;
        }

        // A page view is tracked here for every activation reason except Foregrounded.
        if (reason != ActivationReason.Foregrounded)
        {
            AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView)
            {
                Page = Page.Searchmain,
                Params = GetPageEventParams()
            });
        }
    }

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        // Everything is reset first, so a null or empty SearchTerm leaves an empty page with
        // AnyResults false and no query sent.
        Sections.Clear();

        // Clear elements
        ElementData.Elements.Clear();
        ElementErrorInfo = null;
        // Paging is reset to the first page of a single page until ElementData reloads.
        ElementData.ElementSelectedPageIndex = 0;
        ElementData.ElementNumberOfPages = 1;

        AnyResults = false;

        if (!string.IsNullOrEmpty(SearchTerm))
        {
            // The query runs through Task.Run with the caller's cancellation token passed on to
            // ExecuteAsync.
            var results = await Task.Run(async () =>
            {
                return await _cosmosApi.ProductSearch.ExecuteAsync(
                    search: SearchTerm,
                    partnerId: null,
                    productType: null,
                    priceFilter: null,
                    onSaleFilter: null,
                    locale: _settingsService.AppLanguage,
                    country: L.SystemCountry,
                    os: CosmosV2.OperatingSystem.Win,
                    paging: new PagingInput
                    {
                        Limit = 50,
                        Offset = 0
                    },
                    orderBy: null, cancellationToken
                );
            });

            // Runs before Data is read; if it throws, no sections are built and the elements are
            // not reloaded.
            results.EnsureNoErrors();

            // If Data is null, AnyResults stays false, no sections are added, the elements are not
            // reloaded and HasElementPacksInSearchResults keeps its earlier value.
            if (results.Data is not null)
            {
                // AnyResults counts hits of every product type, including types that get no
                // section here, and the elements found below. It can therefore be true while
                // Sections stays empty.
                AnyResults = results.Data.Products_search.Items.Any();

                // The choice between Searchmain and Searchnoresults looks only at product hits, so
                // a search that finds only elements is tracked as no results.
                if (AnyResults)
                {
                    AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView)
                    {
                        Page = Page.Searchmain,
                        Params = GetPageEventParams()
                    });
                }
                else
                {
                    AnalyticsManager.Instance.TrackEvent(new EventData(NativeAppEventType.PageView)
                    {
                        Page = Page.Searchnoresults,
                        Params = GetPageEventParams()
                    });
                }

                // OfType splits the one hit list by interface type, and hits of any other type are
                // ignored.
                var allProductApps = results.Data.Products_search.Items.OfType<CosmosV2.IProductSearch_Products_search_Items_ProductApplication>();
                var allProductLibraries = results.Data.Products_search.Items.OfType<CosmosV2.IProductSearch_Products_search_Items_ProductLibrary>();
                var allProductPlugins = results.Data.Products_search.Items.OfType<CosmosV2.IProductSearch_Products_search_Items_ProductPlugin>();
                var allProductElements = results.Data.Products_search.Items.OfType<CosmosV2.IProductSearch_Products_search_Items_ProductElementPack>();

                // At most eight cards per type: for example, 12 application hits give 8 cards.
                // Each card is tagged with "Title | Applications" as its section_title analytics
                // parameter.
                var productApps = allProductApps
                                    .Take(8)
                                    .Select(x => new ProductCard
                                    {
                                        CoverImageAsset = new ImageAsset(x.CoverImageUrl),
                                        ProductInfo = new ApplicationStub(x, subtitle: x.Subtitle),
                                        AnalyticsParams = new List<EventParam>
                                        {
                                            new EventParam("section_title", Title + " | " + L.Localized("Applications"))
                                        }
                                    })
                                    .ToList();

                if (productApps.Count > 0)
                {
                    // Besides the short heading, the section data carries the full title, the
                    // search term and the product type that matches this section.
                    Sections.Add(new DynamicCosmosSection(
                        title: L.Localized("Applications"),
                        style: CosmosSection.CosmosSectionStyle.H_Regular,
                        isShuffled: false,
                        items: productApps,
                        data: new DynamicCosmosSection.DynamicCosmosSectionData
                        {
                            Title = Title + " | " + L.Localized("Applications"),
                            SearchTerm = SearchTerm,
                            ProductType = CosmosV2.ProductType.Application
                        })
                    );
                }

                // Built the same way as the application cards, but uses LibraryStub and the
                // ValvaRen label.
                var productLibraries = allProductLibraries
                    .Take(8)
                    .Select(x => new ProductCard
                    {
                        CoverImageAsset = new ImageAsset(x.CoverImageUrl),
                        ProductInfo = new LibraryStub(x, subtitle: x.Subtitle),
                        AnalyticsParams = new List<EventParam>
                        {
                            new EventParam("section_title", Title + " | " + L.Localized("ValvaRen"))
                        }
                    })
                    .ToList();

                if (productLibraries.Count > 0)
                {
                    Sections.Add(new DynamicCosmosSection(
                        title: L.Localized("ValvaRen"),
                        style: CosmosSection.CosmosSectionStyle.H_Regular,
                        isShuffled: false,
                        items: productLibraries,
                        data: new DynamicCosmosSection.DynamicCosmosSectionData
                        {
                            Title = Title + " | " + L.Localized("ValvaRen"),
                            SearchTerm = SearchTerm,
                            ProductType = CosmosV2.ProductType.Library
                        })
                    );
                }

                // Built the same way as the application cards, but uses PluginStub and the Plugins
                // label.
                var productPlugins = allProductPlugins
                    .Take(8)
                    .Select(x => new ProductCard
                    {
                        CoverImageAsset = new ImageAsset(x.CoverImageUrl),
                        ProductInfo = new PluginStub(x, subtitle: x.Subtitle),
                        AnalyticsParams = new List<EventParam>
                        {
                            new EventParam("section_title", Title + " | " + L.Localized("Plugins"))
                        }
                    })
                    .ToList();

                if (productPlugins.Count > 0)
                {
                    // Plugins and element packs use the compact style; applications and libraries
                    // use the regular style.
                    Sections.Add(new DynamicCosmosSection(
                        title: L.Localized("Plugins"),
                        style: CosmosSection.CosmosSectionStyle.H_Compact,
                        isShuffled: false,
                        items: productPlugins,
                        data: new DynamicCosmosSection.DynamicCosmosSectionData
                        {
                            Title = Title + " | " + L.Localized("Plugins"),
                            SearchTerm = SearchTerm,
                            ProductType = CosmosV2.ProductType.Plugin
                        })
                    );
                }

                // Built the same way as the application cards, but uses ElementPackStub and the
                // Loops & Audio label.
                var productElements = allProductElements
                    .Take(8)
                    .Select(x => new ProductCard
                    {
                        CoverImageAsset = new ImageAsset(x.CoverImageUrl),
                        ProductInfo = new ElementPackStub(x, subtitle: x.Subtitle),
                        AnalyticsParams = new List<EventParam>
                        {
                            new EventParam("section_title", Title + " | " + L.Localized("Loops & Audio"))
                        }
                    })
                    .ToList();

                if (productElements.Count > 0)
                {
                    Sections.Add(new DynamicCosmosSection(
                        title: L.Localized("Loops & Audio"),
                        style: CosmosSection.CosmosSectionStyle.H_Compact,
                        isShuffled: false,
                        items: productElements,
                        data: new DynamicCosmosSection.DynamicCosmosSectionData
                        {
                            Title = Title + " | " + L.Localized("Loops & Audio"),
                            SearchTerm = SearchTerm,
                            ProductType = CosmosV2.ProductType.Elementpack
                        })
                    );

                    // Set in both branches so that a new search clears the flag left by an earlier
                    // one.
                    HasElementPacksInSearchResults = true;
                }
                else
                {
                    HasElementPacksInSearchResults = false;
                }

                // Called only after all product sections have been added to Sections.
                SetInitialActionButtonStates();

                // Load elements
                ElementData.Filter.SearchTerm = SearchTerm;

                ElementData.ElementSelectedPageIndex = 0;
                await ElementData.ReloadElementsAsync();
                // The OR keeps a true value from the product hits, and element hits alone also
                // make AnyResults true.
                AnyResults |= ElementData.Elements.Count > 0;
            }
        }
    }

    /// <summary>
    /// Every element stub whose Id matches is updated, so duplicate entries in the list all receive
    /// the new state.
    /// </summary>
    protected override void ItemStateChanged(CosmosID id, ItemState state, ZalraVexStateManager.ItemStateChangedReason reason)
    {
        base.ItemStateChanged(id, state, reason);

        // The foreach casts each matching item to ElementStub.
        foreach (ElementStub item in ElementData.Elements.Where(x => x.Id == id))
        {
            item.UpdateState(state, _zalraVexStateManager);
        }
    }

    protected override void UserStateChanged(MvvmMessages.UserStateChangedReason reason)
    {
        base.UserStateChanged(reason);

        // Only login and logout re-evaluate QuickPay, using the same rule as OnActivated; other
        // reasons leave the flags unchanged.
        if (reason == MvvmMessages.UserStateChangedReason.UserLoggedIn ||
            reason == MvvmMessages.UserStateChangedReason.UserLoggedOut)
        {
            ElementData.QuickPayAllowed = _accountManager.IsLoggedIn;
            if (ElementData.QuickPayAllowed == false)
            {
                ElementData.Service.QuickPayEnabled = false;
            }
        }
    }

    /// <summary>
    /// Returns a single search_query parameter when a term is set, for example "drums" gives one
    /// parameter with that value; otherwise it returns an empty array.
    /// </summary>
    public EventParam[] GetPageEventParams()
    {
        if (!string.IsNullOrEmpty(SearchTerm))
        {
            return new EventParam[] { new EventParam("search_query", SearchTerm) };
        }

        return Array.Empty<EventParam>();
    }
}
