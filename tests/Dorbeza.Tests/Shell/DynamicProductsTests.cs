using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using Dorbeza.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using StoreServer;

namespace Dorbeza.Tests.Shell;

public class DynamicProductsTests
{
    [Fact]
    public async Task SeeAllListingLoadsTheSectionsProductsInOrder()
    {
        await using var server = await StoreServerHost.StartAsync();
        var cosmos = new ServiceCollection();
        cosmos.AddHttpClient("CosmosV2Api", c => c.BaseAddress = server.Endpoint);
        cosmos.AddCosmosV2Api();
        using var cosmosServices = cosmos.BuildServiceProvider();
        using var services = App.ConfigureServices();
        var viewModel = ActivatorUtilities.CreateInstance<LoadableDynamicProductsViewModel>(services, cosmosServices.GetRequiredService<ICosmosV2Api>());
        viewModel.FixedData = new CosmosSection.FixedCosmosSectionData
        {
            Title = "All apps",
            ProductIds = [new CosmosID(ProductType.Application, "app-tonewright"), new CosmosID(ProductType.Application, "app-loopkit")]
        };

        await viewModel.LoadPageAsync();

        var section = Assert.IsAssignableFrom<CosmosSection>(Assert.Single(viewModel.Sections));
        Assert.Equal("All apps", section.Title);
        Assert.Equal(["app-tonewright", "app-loopkit"], section.Items.Select(x => x.ProductInfo.Id.Id));
    }

    private sealed class LoadableDynamicProductsViewModel(ICosmosV2Api cosmosApi, SettingsService settingsService, DispatcherService dispatcherService,
                                                          ZalraVexStateManager zalraVexStateManager, ILogger<DynamicProductsViewModel> logger)
        : DynamicProductsViewModel(cosmosApi, settingsService, dispatcherService, zalraVexStateManager, logger)
    {
        public Task LoadPageAsync() => LoadAsync(CancellationToken.None);
    }
}
