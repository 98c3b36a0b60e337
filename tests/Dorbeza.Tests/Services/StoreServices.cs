using Dorbeza.Interop;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using StoreServer;

namespace Dorbeza.Tests.Services;

/// <summary>
/// The services as the program builds them, with both store clients pointed at a store stand-in.
/// </summary>
internal sealed class StoreServices : IAsyncDisposable
{
    private StoreServices(StoreServerInstance server, ServiceProvider provider)
    {
        Server = server;
        Provider = provider;
    }

    public StoreServerInstance Server { get; }
    public ServiceProvider Provider { get; }

    public T Get<T>() where T : notnull => Provider.GetRequiredService<T>();

    public static async Task<StoreServices> StartAsync()
    {
        var server = await StoreServerHost.StartAsync();
        var services = new ServiceCollection();
        services.AddLogging();
        services.AddHttpClient("GraphQLClient", client => client.BaseAddress = server.Endpoint);
        services.AddHttpClient("CosmosV2Api", client => client.BaseAddress = server.Endpoint);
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

        var provider = services.BuildServiceProvider();
        // Settings changes are tracked through AnalyticsManager.Instance, which is the first one made.
        _ = provider.GetRequiredService<AnalyticsManager>();
        return new StoreServices(server, provider);
    }

    public async ValueTask DisposeAsync()
    {
        await Provider.DisposeAsync();
        await Server.DisposeAsync();
    }
}
