/*
 * Fills the listing page's section list with a single section, built in one of two ways. When
 * FixedData is set, its product ids are fetched as they are and the method returns early.
 * Otherwise Data drives a product search with the term, partner, type, price and sale filters, and
 * when Data has no title the partner's name is fetched first to serve as one. Both paths turn each
 * returned item into a product card and drop items that can't form a product stub. API errors
 * become exceptions from EnsureNoErrors and reach the caller of LoadAsync.
 */
using Microsoft.Extensions.Logging;
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using OperatingSystem = Dorbeza.CosmosV2.OperatingSystem;

namespace Dorbeza.ViewModels;

/// <summary>
/// The product listing a dynamic section opens: the section's filters run as one product search.
/// </summary>
public partial class DynamicProductsViewModel : SectionBaseViewModel
{
    private readonly ICosmosV2Api _cosmosApi;
    private readonly SettingsService _settingsService;

    public DynamicCosmosSection.DynamicCosmosSectionData Data { get; set; }

    /// <summary>
    /// Set when a "see all" section opens the listing: its product ids are loaded as they are, instead of a search.
    /// </summary>
    public CosmosSection.FixedCosmosSectionData? FixedData { get; set; }

    public DynamicProductsViewModel(ICosmosV2Api cosmosApi, SettingsService settingsService, DispatcherService dispatcherService,
                                    ZalraVexStateManager zalraVexStateManager, ILogger<DynamicProductsViewModel> logger)
        : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
    }

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        // Cleared first, so a reload replaces the earlier section instead of adding a second one.
        Sections.Clear();

        if (FixedData is { } fixedData)
        {
            // A null id list queries no products.
            var fixedResult = await _cosmosApi.ProductQuery.ExecuteAsync([.. (fixedData.ProductIds ?? []).Select(x => x.ToProductRefInput())],
                                                                          _settingsService.AppLanguage, L.SystemCountry, OperatingSystem.Win, cancellationToken);
            fixedResult.EnsureNoErrors();
            // This path uses the icon image as the card cover and an empty subtitle when none is
            // given; the search path below uses the cover image instead.
            var fixedCards = (fixedResult.Data?.Products.Items ?? [])
                             .Select(x => ProductStub.FromCosmosStub(x, x.Subtitle ?? string.Empty) is { } stub
                                 ? new ProductCard { CoverImageAsset = new ImageAsset(x.IconImageUrl), ProductInfo = stub }
                                 : null)
                             .Where(x => x is not null)
                             .ToList();
            // The null-forgiving operator on the card list is backed by the Where filter above.
            Sections.Add(new CosmosSection(fixedData.Title, CosmosSection.CosmosSectionStyle.H_Regular, false, fixedCards!, false));
            return;
        }

        // A partner link carries only the partner id, so the title is the partner's name.
        if (string.IsNullOrEmpty(Data.Title) && !string.IsNullOrEmpty(Data.PartnerId))
        {
            var partner = await _cosmosApi.PartnerDetails.ExecuteAsync(Data.PartnerId, cancellationToken);
            partner.EnsureNoErrors();
            // The record copy keeps every other filter and replaces only the title. Because the
            // title is now set, a later reload skips the partner query.
            Data = Data with { Title = partner.Data?.Partner.Name! };
        }

        // Results always sort in descending order. Example: Highestratings sorts by rating,
        // Recentlyreleased by release date, and any other ordering sorts by downloads.
        var orderBy = new ProductSearchOrderByInput
        {
            Direction = OrderDirection.Desc,
            Field = Data.Ordering switch
            {
                ProductSearchOrdering.Highestratings => ProductSearchOrderByField.Rating,
                ProductSearchOrdering.Recentlyreleased => ProductSearchOrderByField.Releasedate,
                _ => ProductSearchOrderByField.Downloads
            }
        };

        // Only the first 50 results are fetched.
        var result = await _cosmosApi.ProductSearch.ExecuteAsync(Data.SearchTerm ?? string.Empty, Data.PartnerId, Data.ProductType,
                                                                 Data.PriceFilter, Data.OnSaleFilter, _settingsService.AppLanguage,
                                                                 L.SystemCountry, OperatingSystem.Win,
                                                                 new PagingInput { Limit = 50, Offset = 0 }, orderBy, cancellationToken);
        result.EnsureNoErrors();
        // With no data the page stays empty, since Sections was cleared above.
        if (result.Data is null) return;

        var cards = result.Data.Products_search.Items
                          .Select(x => ProductStub.FromCosmosStub(x, x.Subtitle) is { } stub
                              ? new ProductCard { CoverImageAsset = new ImageAsset(x.CoverImageUrl), ProductInfo = stub }
                              : null)
                          .Where(x => x is not null)
                          .ToList();

        // Search results keep their server order; the section is given the title resolved above.
        Sections.Add(new CosmosSection(Data.Title, CosmosSection.CosmosSectionStyle.H_Regular, false, cards!, false));
    }
}
