using Dorbeza.Interop;
using Dorbeza.Services;
using Dorbeza.ViewModels;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using StoreServer;
using ZalraVex.Core;
using ZalraVex.Core.CoreTypes;

namespace Dorbeza.Tests.Services;

/// <summary>
/// The services as the program builds them (<see cref="App.ConfigureServices"/>), with the store address pointed at
/// a store stand-in of their own; disposing puts the address back.
/// </summary>
internal sealed class StoreServices : IAsyncDisposable
{
    public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

    private readonly Uri _previousAddress;
    private bool _signedIn;
    private DirectoryInfo? _folder;

    private StoreServices(StoreServerInstance server, Uri previousAddress)
    {
        Server = server;
        _previousAddress = previousAddress;
        Provider = Start();
    }

    public StoreServerInstance Server { get; }
    public ServiceProvider Provider { get; private set; }
    public DirectoryInfo Folder => _folder!;

    public T Get<T>() where T : notnull => Provider.GetRequiredService<T>();

    public static async Task<StoreServices> StartAsync()
    {
        var server = await StoreServerHost.StartAsync();
        var previousAddress = GraphQLClient.StoreAddress;
        GraphQLClient.StoreAddress = server.Endpoint;
        return new StoreServices(server, previousAddress);
    }

    /// <summary>
    /// The services with a signed-in user: the sign-in is made in the core first, so the account manager restores it
    /// as at a start of the program. Disposing signs out.
    /// </summary>
    public static async Task<StoreServices> StartSignedInAsync()
    {
        using (var auth = new ZalraVexAuth(NullLogger.Instance))
        {
            auth.StartLogin();
            Assert.Equal(CoreResult.Success, auth.DorbezaIdCallbackForward("zalravex://museidcallback?code=signed-in"));
        }

        var services = await StartAsync();
        services._signedIn = true;
        var account = services.Get<AccountManager>();
        await UntilAsync(() => account.IsLoggedIn);
        return services;
    }

    /// <summary>
    /// The services with the downloader started as the window starts it, its data and item folders in a temporary
    /// <see cref="Folder"/>, signed in or not. Disposing stops it and removes the folder.
    /// </summary>
    public static async Task<StoreServices> StartDownloaderAsync(bool signedIn = false)
    {
        var services = signedIn ? await StartSignedInAsync() : await StartAsync();
        services._folder = Directory.CreateTempSubdirectory();
        services.StartDownloader();
        return services;
    }

    private void StartDownloader()
    {
        var downloader = Get<ZalraVexDownloader>();
        Assert.True(downloader.Init(Get<AccountManager>().CoreAuth).IsSuccess);
        Downloader.Native.ZalraVexDownloader_setInternalDataLocation(Folder.FullName);
        downloader.SetInstrumentDownloadLocation(Folder.FullName);
        downloader.SetElementDownloadLocation(Folder.FullName);
        downloader.SetTutorialDownloadLocation(Folder.FullName);
    }

    /// <summary>Waits until the condition holds, at most <see cref="Timeout"/>.</summary>
    public static async Task UntilAsync(Func<bool> condition)
    {
        using var timeout = new CancellationTokenSource(Timeout);
        while (!condition())
        {
            await Task.Delay(20, timeout.Token);
        }
    }

    /// <summary>What the program's logging set-up has written to its log file so far.</summary>
    public static string Log()
    {
        using var file = new StreamReader(new FileStream(Path.Join(Constants.LogPath, "current.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete));
        return file.ReadToEnd();
    }

    /// <summary>A new container, as at the program's next start, against the same store.</summary>
    public async Task RestartAsync()
    {
        if (_folder is not null) Get<ZalraVexDownloader>().Shutdown();
        await Provider.DisposeAsync();
        Provider = Start();
        if (_folder is not null) StartDownloader();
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
        if (_signedIn)
        {
            Get<AccountManager>().StartLogout();
        }

        if (_folder is not null) Get<ZalraVexDownloader>().Shutdown();
        await Provider.DisposeAsync();
        await Server.DisposeAsync();
        GraphQLClient.StoreAddress = _previousAddress;
        _folder?.Delete(true);
    }
}
