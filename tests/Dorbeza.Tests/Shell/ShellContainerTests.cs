using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using Dorbeza.Tests.Services;
using Dorbeza.ViewModels.Tabs;
using StrawberryShake;
using OperatingSystem = Dorbeza.CosmosV2.OperatingSystem;

namespace Dorbeza.Tests.Shell;

public class ShellContainerTests
{
    [Fact]
    public async Task BothStoreClientsOfTheContainerReachTheConfiguredStore()
    {
        await using var store = await StoreServices.StartAsync();

        var page = await store.Get<ICosmosV2Api>().AppsPage.ExecuteAsync("en", CountryCode.Us, OperatingSystem.Win);
        page.EnsureNoErrors();
        var resolved = await store.Get<ProductResolver>().ResolveAsync("app-loopkit", CancellationToken.None);
        Assert.Equal(new CosmosID(ProductType.Application, "app-loopkit"), resolved);
    }

    [Fact]
    public async Task AppsTabLoadsItsSectionsFromTheStore()
    {
        await using var store = await StoreServices.StartAsync();
        var viewModel = store.Get<AppsViewModel>();

        await viewModel.LoadedCommand.ExecuteAsync(null);

        Assert.Null(viewModel.ErrorInfo);
        var section = Assert.IsAssignableFrom<CosmosSection>(Assert.Single(viewModel.Sections));
        Assert.Equal("Apps", section.Title);
        Assert.Equal(["app-loopkit", "app-tonewright"], section.Items.Select(x => x.ProductInfo.Id.Id).Order());
    }
}
