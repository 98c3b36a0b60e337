using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using Dorbeza.ViewModels.Tabs;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using StoreServer;
using StrawberryShake;
using OperatingSystem = Dorbeza.CosmosV2.OperatingSystem;

namespace Dorbeza.Tests.Shell;

// Both tests point the store address (a static setting) at their own stand-in, so they stay in one class and run one after the other.
[Collection("ServiceCore")]
public class ShellContainerTests
{
    [Fact]
    public async Task ContainerResolvesTheServicesThatNeedNoWindowsRuntime()
    {
        await using var server = await StoreServerHost.StartAsync();
        GraphQLClient.StoreAddress = server.Endpoint;
        using var services = App.ConfigureServices();

        Assert.NotNull(services.GetRequiredService<SettingsService>());
        Assert.NotNull(services.GetRequiredService<ZalraVexStateManager>());
        Assert.NotNull(services.GetRequiredService<ProductResolver>());
        Assert.NotNull(services.GetRequiredService<ReviewService>());
        Assert.NotSame(services.GetRequiredService<AppsViewModel>(), services.GetRequiredService<AppsViewModel>());

        // The store clients of the container reach the configured store.
        var page = await services.GetRequiredService<ICosmosV2Api>().AppsPage.ExecuteAsync("en", CountryCode.Us, OperatingSystem.Win);
        page.EnsureNoErrors();
        var resolved = await services.GetRequiredService<ProductResolver>().ResolveAsync("app-loopkit", CancellationToken.None);
        Assert.Equal(new CosmosID(ProductType.Application, "app-loopkit"), resolved);
    }

    [Fact]
    public async Task AppsTabLoadsItsSectionsFromTheStore()
    {
        await using var server = await StoreServerHost.StartAsync();
        GraphQLClient.StoreAddress = server.Endpoint;
        using var services = App.ConfigureServices();
        var viewModel = ActivatorUtilities.CreateInstance<LoadableAppsViewModel>(services);

        await viewModel.LoadPageAsync();

        var section = Assert.IsAssignableFrom<CosmosSection>(Assert.Single(viewModel.Sections));
        Assert.Equal("Apps", section.Title);
        Assert.Equal(["app-loopkit", "app-tonewright"], section.Items.Select(x => x.ProductInfo.Id.Id).Order());
    }

    private sealed class LoadableAppsViewModel(ICosmosV2Api cosmosApi, SettingsService settingsService, DispatcherService dispatcherService,
                                               ZalraVexStateManager zalraVexStateManager, ILogger<AppsViewModel> logger)
        : AppsViewModel(cosmosApi, settingsService, dispatcherService, zalraVexStateManager, logger)
    {
        public Task LoadPageAsync() => LoadAsync(CancellationToken.None);
    }
}
