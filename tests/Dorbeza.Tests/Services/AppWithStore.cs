using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using StoreServer;

namespace Dorbeza.Tests.Services;

/// <summary>
/// The container as the program builds it (App.ConfigureServices), with the store address pointed at a store
/// stand-in until it is disposed.
/// </summary>
internal sealed class AppWithStore : IAsyncDisposable
{
    public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

    private readonly Uri _storeAddress;

    private AppWithStore(StoreServerInstance server, Uri storeAddress)
    {
        Server = server;
        _storeAddress = storeAddress;
        Services = Start();
    }

    public StoreServerInstance Server { get; }
    public ServiceProvider Services { get; private set; }

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    public static async Task<AppWithStore> StartAsync()
    {
        var server = await StoreServerHost.StartAsync();
        var storeAddress = GraphQLClient.StoreAddress;
        GraphQLClient.StoreAddress = server.Endpoint;
        return new AppWithStore(server, storeAddress);
    }

    /// <summary>A new container, as at the program's next start, against the same store.</summary>
    public async Task RestartAsync()
    {
        await Services.DisposeAsync();
        Services = Start();
    }

    // Settings changes are tracked through AnalyticsManager.Instance, which is the first one made, as the program
    // makes it at start.
    private static ServiceProvider Start()
    {
        var services = App.ConfigureServices();
        _ = services.GetRequiredService<AnalyticsManager>();
        return services;
    }

    /// <summary>The user ("Authorization: Bearer") of the first request of the operation from now on.</summary>
    public Task<string?> UserOfNext(string operation)
    {
        var user = new TaskCompletionSource<string?>(TaskCreationOptions.RunContinuationsAsynchronously);
        var answer = Server.Store.Operations[operation];
        Server.Store.Operations[operation] = request =>
        {
            user.TrySetResult(StoreApi.RequestUser.Value);
            return answer(request);
        };
        return user.Task;
    }

    public async ValueTask DisposeAsync()
    {
        await Services.DisposeAsync();
        await Server.DisposeAsync();
        GraphQLClient.StoreAddress = _storeAddress;
    }
}
