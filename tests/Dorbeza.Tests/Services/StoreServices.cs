using Dorbeza.Services;
using Dorbeza.ViewModels;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Extensions.DependencyInjection;
using StoreServer;

namespace Dorbeza.Tests.Services;

/// <summary>
/// The services as the program builds them (<see cref="App.ConfigureServices"/>), with the store address pointed at
/// a store stand-in of their own; disposing puts the address back.
/// </summary>
internal sealed class StoreServices : IAsyncDisposable
{
    public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

    private readonly Uri _previousAddress;

    private StoreServices(StoreServerInstance server, Uri previousAddress)
    {
        Server = server;
        _previousAddress = previousAddress;
        Provider = Start();
    }

    public StoreServerInstance Server { get; }
    public ServiceProvider Provider { get; private set; }

    public T Get<T>() where T : notnull => Provider.GetRequiredService<T>();

    public static async Task<StoreServices> StartAsync()
    {
        var server = await StoreServerHost.StartAsync();
        var previousAddress = GraphQLClient.StoreAddress;
        GraphQLClient.StoreAddress = server.Endpoint;
        return new StoreServices(server, previousAddress);
    }

    /// <summary>A new container, as at the program's next start, against the same store.</summary>
    public async Task RestartAsync()
    {
        await Provider.DisposeAsync();
        Provider = Start();
    }

    // Settings changes are tracked through AnalyticsManager.Instance, which is the first one made, as the program
    // makes it at start.
    private static ServiceProvider Start()
    {
        var provider = App.ConfigureServices();
        _ = provider.GetRequiredService<AnalyticsManager>();
        return provider;
    }

    /// <summary>
    /// What a page does on navigation before it loads: takes its view model from the container and activates it.
    /// </summary>
    public T Open<T>(Action<T>? parameter = null) where T : ObservableViewModel => (T)Open(typeof(T), x => parameter?.Invoke((T)x));

    public ObservableViewModel Open(Type viewModelType, Action<ObservableViewModel>? parameter = null)
    {
        var viewModel = (ObservableViewModel)Provider.GetRequiredService(viewModelType);
        parameter?.Invoke(viewModel);
        viewModel.OnActivated(NavigationMode.New.ToActivationReason());
        return viewModel;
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
        await Provider.DisposeAsync();
        await Server.DisposeAsync();
        GraphQLClient.StoreAddress = _previousAddress;
    }
}
