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

    public DynamicProductsViewModel(ICosmosV2Api cosmosApi, SettingsService settingsService, DispatcherService dispatcherService,
                                    ZalraVexStateManager zalraVexStateManager, ILogger<DynamicProductsViewModel> logger)
        : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
    }

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        Sections.Clear();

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

        var result = await _cosmosApi.ProductSearch.ExecuteAsync(Data.SearchTerm ?? string.Empty, Data.PartnerId, Data.ProductType,
                                                                 Data.PriceFilter, Data.OnSaleFilter, _settingsService.AppLanguage,
                                                                 L.SystemCountry, OperatingSystem.Win,
                                                                 new PagingInput { Limit = 50, Offset = 0 }, orderBy, cancellationToken);
        result.EnsureNoErrors();
        if (result.Data is null) return;

        var cards = result.Data.Products_search.Items
                          .Select(x => ProductStub.FromCosmosStub(x, x.Subtitle) is { } stub
                              ? new ProductCard { CoverImageAsset = new ImageAsset(x.CoverImageUrl), ProductInfo = stub }
                              : null)
                          .Where(x => x is not null)
                          .ToList();

        Sections.Add(new CosmosSection(Data.Title, CosmosSection.CosmosSectionStyle.H_Regular, false, cards!, false));
    }
}
