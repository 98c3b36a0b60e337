using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Dorbeza.Tests.Models;

[Collection("ServiceCore")]
public class ActionButtonTests
{
    private static ServiceProvider Services()
    {
        var services = new ServiceCollection();
        services.AddLogging();
        services.AddHttpClient("GraphQLClient");
        services.AddHttpClient("CosmosV2Api");
        services.AddCosmosV2Api();
        foreach (var type in new[]
                 {
                     typeof(SettingsService), typeof(StartupService), typeof(DispatcherService), typeof(NavigationService),
                     typeof(DialogService), typeof(AccountManager), typeof(AnalyticsManager), typeof(AppManager),
                     typeof(ElementsService), typeof(GraphQLClient), typeof(ItemManager), typeof(UpdateManager),
                     typeof(ZalraVexStateManager), typeof(MemoryCacheManager), typeof(SurveyManager),
                     typeof(ZalraVexDownloader), typeof(SdkManager), typeof(BannerManager),
                 })
        {
            services.AddSingleton(type);
        }
        return services.BuildServiceProvider();
    }

    [Fact]
    public void AnOwnershipChangeRefreshesTheButton()
    {
        using var provider = Services();
        var library = new LibraryStub { Id = new CosmosID(ProductType.Library, "lib-strings"), Title = "Strings", License = CosmosLicenseHolder.Empty };
        var button = new ActionButtonProductData(library, provider);
        var stateManager = provider.GetRequiredService<ZalraVexStateManager>();

        stateManager.SyncOwnedItemStatus(new() { [library.Id] = new CosmosCustomerLicense("cl-strings", CustomerLicenseType.Purchase, CustomerLicenseStatus.Active, DateTime.UtcNow) });
        WeakReferenceMessenger.Default.Send(new OwnedProductsUpdatedMessage([library.Id], [], []));
        Assert.Equal(ActionButtonState.Ready, button.State);

        stateManager.SyncOwnedItemStatus(new());
        WeakReferenceMessenger.Default.Send(new OwnedProductsUpdatedMessage([], [], [library.Id]));
        Assert.False(button.IsOwned);
        Assert.Equal(ActionButtonState.Available, button.State);
    }
}
