using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NLog.Extensions.Logging;
using Dorbeza.InternalDebug;
using Dorbeza.Interop;
using Dorbeza.Services;
using Dorbeza.Services.Caching;
using Dorbeza.Sources;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Modals;
using Dorbeza.ViewModels.Tabs;

namespace Dorbeza;

public partial class App
{
    // Off Windows there is no WinUI application: App.Current is an App made without its WinUI
    // constructor, holding the container that ConfigureServices built last.
    private static App? _headless;

    /// <summary>
    /// Builds the app's container. Services live for the whole run; view models are made anew for
    /// each page and modal that asks for one. Static, so tests build the container the same way.
    /// </summary>
    public static ServiceProvider ConfigureServices()
    {
        var services = new ServiceCollection();

        services.AddLogging(builder => builder
            .SetMinimumLevel(LogLevel.Trace)
            .AddNLog(LogConfig.GetConfig(Constants.LogPath))
            .AddSentryLogger());

        // Both store clients talk to the same GraphQL address and sign their requests with the
        // signed-in user's token. The token is read from the account manager, which its constructor
        // hands out before the session restore sends requests; never by resolving it, since the
        // account manager itself sends requests while it is being built.
        AccountManager? accountManager = null;
        services.AddSingleton(serviceProvider => ActivatorUtilities.CreateInstance<AccountManager>(serviceProvider, (Action<AccountManager>)(created => accountManager = created)));
        services.AddHttpClient("GraphQLClient", client => client.BaseAddress = GraphQLClient.StoreAddress)
                .AddHttpMessageHandler(() => new BearerTokenHandler(() => accountManager?.AccessToken));
        services.AddHttpClient("CosmosV2Api", client => client.BaseAddress = GraphQLClient.StoreAddress)
                .AddHttpMessageHandler(() => new BearerTokenHandler(() => accountManager?.AccessToken));
        services.AddHttpClient("ContentCacheManager");
        services.AddCosmosV2Api();

        services.AddSingleton<SettingsService>();
        services.AddSingleton<StartupService>();
        services.AddSingleton<DispatcherService>();
        services.AddSingleton<NavigationService>();
        services.AddSingleton<DialogService>();
        services.AddSingleton<AnalyticsManager>();
        services.AddSingleton<AppManager>();
        services.AddSingleton<AudioPlaybackManager>();
        services.AddSingleton<BannerManager>();
        services.AddSingleton<ContentCacheManager>();
        services.AddSingleton<ElementsService>();
        services.AddSingleton<GraphQLClient>();
        services.AddSingleton<ItemManager>();
        services.AddSingleton<NotificationManager>();
        services.AddSingleton<ProductResolver>();
        services.AddSingleton<ReviewService>();
        services.AddSingleton<UpdateManager>();
        services.AddSingleton<ZalraVexStateManager>();
        services.AddSingleton<ProductReviewCache>();
        services.AddSingleton<MemoryCacheManager>();
        services.AddSingleton<SurveyManager>();
        services.AddSingleton<ZalraVexInstallerStatusService>();
        services.AddSingleton<DorbezaUpdaterIPC>();
        services.AddSingleton<ZalraVexDownloader>();
        services.AddSingleton<ZalraVexLogging>();
        services.AddSingleton<SdkManager>();
        services.AddSingleton<MainViewModel>();

        services.AddTransient<ElementsDataSource>();

        services.AddTransient<HomeViewModel>();
        services.AddTransient<AppsViewModel>();
        services.AddTransient<PluginsViewModel>();
        services.AddTransient<ElementsViewModel>();
        services.AddTransient<ValvaRenViewModel>();
        services.AddTransient<CoursesViewModel>();
        services.AddTransient<NotificationsViewModel>();
        services.AddTransient<SettingsViewModel>();
        services.AddTransient<SearchViewModel>();
        services.AddTransient<DynamicProductsViewModel>();
        services.AddTransient<ProductDetailViewModel>();
        services.AddTransient<ElementPackDetailViewModel>();
        services.AddTransient<DebugWindowViewModel>();

        services.AddTransient<AccountRequiredModalViewModel>();
        services.AddTransient<BannerModalViewModel>();
        services.AddTransient<ConfirmPurchaseModalViewModel>();
        services.AddTransient<InteractionBlockingLoadingModalViewModel>();
        services.AddTransient<PermissionModalViewModel>();
        services.AddTransient<ProductReviewsModalViewModel>();
        services.AddTransient<RegistrationModalViewModel>();
        services.AddTransient<SubmitReviewModalViewModel>();
        services.AddTransient<SupportModalViewModel>();
        services.AddTransient<SurveyModalViewModel>();
        services.AddTransient<TextModalViewModel>();

        var provider = services.BuildServiceProvider();
        if (!OperatingSystem.IsWindows())
        {
            _headless = (App)RuntimeHelpers.GetUninitializedObject(typeof(App));
            _headless.Services = provider;
        }

        return provider;
    }

    /// <summary>
    /// Adds "Authorization: Bearer" with the user's token to a store request; signed out, the
    /// request goes unsigned.
    /// </summary>
    private sealed class BearerTokenHandler(Func<string?> token) : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (token() is { Length: > 0 } value)
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", value);
            }

            return base.SendAsync(request, cancellationToken);
        }
    }
}
