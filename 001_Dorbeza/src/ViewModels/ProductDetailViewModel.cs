using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Items;
using Dorbeza.Services;

namespace Dorbeza.ViewModels;

public partial class ProductDetailViewModel : BaseViewModel
{
    private readonly ICosmosV2Api _cosmosApi;
    private readonly SettingsService _settingsService;
    private ProductLoadInfo? _loadInfo;

    [ObservableProperty]
    public partial Product? Product { get; private set; }

    public ProductDetailViewModel(ILogger<ProductDetailViewModel> logger, ICosmosV2Api cosmosApi, SettingsService settingsService,
                                  DispatcherService dispatcherService, ZalraVexStateManager zalraVexStateManager)
        : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
        RefreshCommand = new AsyncRelayCommand(OnRefreshAsync);
    }

    public Task LoadAsync(ProductLoadInfo loadInfo)
    {
        _loadInfo = loadInfo;
        return RefreshCommand.ExecuteAsync(null);
    }

    private async Task OnRefreshAsync(CancellationToken cancellationToken)
    {
        if (_loadInfo is null)
        {
            return;
        }

        try
        {
            IsLoading = true;
            ErrorInfo = null;

            var result = await _cosmosApi.Product.ExecuteAsync(_loadInfo.Id.Id, _loadInfo.Id.Type, _settingsService.AppLanguage,
                                                               L.SystemCountry, _loadInfo.Type, cancellationToken);
            result.EnsureNoErrors();

            Product = result.Data?.Product is { } product ? Product.From(product) : null;
            LastUpdated = DateTime.UtcNow;
        }
        catch (Exception e)
        {
            Logger.LogError(e, "Unable to load product {Id}", _loadInfo.Id);
            ErrorInfo = e.ToErrorInfo();
        }
        finally
        {
            IsLoading = false;
            IsLoaded = true;
        }
    }
}
