using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Services;
using Dorbeza.Tests.Services;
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
}
