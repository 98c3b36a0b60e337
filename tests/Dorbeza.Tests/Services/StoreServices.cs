using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using StoreServer;

namespace Dorbeza.Tests.Services;

/// <summary>
/// The services as the program builds them (<see cref="App.ConfigureServices"/>), with the store address pointed at
/// a store stand-in of their own; disposing puts the address back.
/// </summary>
internal sealed class StoreServices : IAsyncDisposable
{
    private readonly Uri _previousAddress;

    private StoreServices(StoreServerInstance server, ServiceProvider provider, Uri previousAddress)
    {
        Server = server;
        Provider = provider;
        _previousAddress = previousAddress;
    }

    public StoreServerInstance Server { get; }
    public ServiceProvider Provider { get; }

    public T Get<T>() where T : notnull => Provider.GetRequiredService<T>();

    public static async Task<StoreServices> StartAsync()
    {
        var server = await StoreServerHost.StartAsync();
        var previousAddress = GraphQLClient.StoreAddress;
        GraphQLClient.StoreAddress = server.Endpoint;
        var provider = App.ConfigureServices();
        // Settings changes are tracked through AnalyticsManager.Instance, which is the first one made.
        _ = provider.GetRequiredService<AnalyticsManager>();
        return new StoreServices(server, provider, previousAddress);
    }

    public async ValueTask DisposeAsync()
    {
        await Provider.DisposeAsync();
        await Server.DisposeAsync();
        GraphQLClient.StoreAddress = _previousAddress;
    }
}
