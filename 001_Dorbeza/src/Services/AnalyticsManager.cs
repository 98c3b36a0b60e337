/*
 * Turns app events into analytics records and sends them to a remote API in batches. TrackEvent,
 * called directly or through TrackPageView, drops a repeated view of the same page and fills a
 * NativeAppEventInput with device, session, locale, network and page-history fields. It then
 * queues the record on an unbounded channel. A background loop started in the constructor reads
 * that channel and passes batches of up to ten records, or whatever arrived within about a second,
 * to ProcessBatchAsync, which posts them and logs failures. TrackEvent updates the current and
 * previous page under a lock, and a network callback keeps the connection type current.
 */
using System.Diagnostics;
using System.Threading.Channels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Sentry;
using StrawberryShake;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models;
using Dorbeza.Interop;
using Dorbeza.Views;
using Dorbeza.Views.Tabs;
using Windows.Networking.Connectivity;
using Windows.Security.ExchangeActiveSyncProvisioning;
using Dorbeza.ViewModels;
using ZalraVex.Core.Analytics;

namespace Dorbeza.Services;

public class AnalyticsManager
{
    /// <summary>
    /// Returns the instance the constructor stored, or on first use resolves one from the app's
    /// service container.
    /// </summary>
    public static AnalyticsManager Instance => _instance ??= App.Current.Services.GetRequiredService<AnalyticsManager>();
    private static AnalyticsManager? _instance;

    private readonly Dorbeza.CosmosV2.ICosmosV2Api _cosmosApi;
    private readonly Microsoft.Extensions.Logging.ILogger<AnalyticsManager> _logger;
    private readonly SettingsService _settingsService;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    /// <summary>
    /// Holds the delegate subscribed to NetworkStatusChanged.
    /// </summary>
    private readonly NetworkStatusChangedEventHandler _networkStatusCallback;
    /// <summary>
    /// Queue between TrackEvent, which writes, and the batching loop, which is its only reader.
    /// </summary>
    private readonly Channel<NativeAppEventInput> _eventChannel;
    private readonly string? _deviceManufacturer;
    public DateTime? LaunchTime { get; private set; }
    public DateTime? ForegroundTime { get; private set; }
    /// <summary>
    /// Serializes TrackEvent so the same-page check and the page-history update happen together for
    /// concurrent callers.
    /// </summary>
    private readonly Lock _trackEventLock = new();
    /// <summary>
    /// One of "unknown", "cell", "wifi" or "lan", set by OnNetworkStatusChange and copied into
    /// every record.
    /// </summary>
    private string _connectionType = "unknown";
    /// <summary>
    /// A batch is sent once this time has passed since its first wait began, or sooner when
    /// BatchCount records have been collected.
    /// </summary>
    private readonly TimeSpan BatchTime = TimeSpan.FromSeconds(1);
    private readonly int BatchCount = 10;
    public string? LastActivationSource { get; private set; } = null;
    
    /// <summary>
    /// Record struct equality compares all four fields, which is how IsViewingSamePage detects a
    /// repeat view.
    /// </summary>
    public readonly record struct AnalyticsPage(
        Page Page,
        CosmosID? ProductId = null,
        string? ProductName = null,
        EventParam? PageParam = null);
    
    /// <summary>
    /// Changed only by events that carry a Page; the previous page is the current page before the
    /// last change.
    /// </summary>
    private AnalyticsPage? _currentPage;
    private AnalyticsPage? _previousPage;

    public AnalyticsManager(
        Dorbeza.CosmosV2.ICosmosV2Api cosmosApi,
        Microsoft.Extensions.Logging.ILogger<AnalyticsManager> logger,
        SettingsService settingsService,
        ZalraVexStateManager zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _logger = logger;
        _settingsService = settingsService;
        _zalraVexStateManager = zalraVexStateManager;
        // The first instance made is the one Instance returns.
        _instance ??= this;
        try
        {
            var deviceInfo = new EasClientDeviceInformation();
            // An empty manufacturer becomes null, and if the read throws the field stays null.
            _deviceManufacturer = string.IsNullOrEmpty(deviceInfo.SystemManufacturer) ? null : deviceInfo.SystemManufacturer;
        }
        catch (Exception exc)
        {
            _logger.LogWarning(exc, "Unable to read device information!");
        }
        try
        {
            // If subscribing throws, the connection type is still read once below but will not
            // follow later changes.
            _networkStatusCallback = OnNetworkStatusChange;
            NetworkInformation.NetworkStatusChanged += _networkStatusCallback;
        }
        catch (Exception exc)
        {
            _logger.LogWarning(exc, "Unable to listen to network change events!");
        }
        // Sets the connection type before any event can be built.
        OnNetworkStatusChange(null);

        _eventChannel = Channel.CreateUnbounded<NativeAppEventInput>();
        // The channel is created first so the loop has something to read, and
        // CancellationToken.None means nothing here ever cancels the loop.
        _ = Task.Run(async () => { await ProcessBatchedEventsAsync(CancellationToken.None); });
    }

    ~AnalyticsManager()
    {
        // Shuts down the shared analytics instance when this object is finalized.
        global::Dorbeza.Interop.ZalraVexAnalytics.Instance.Shutdown();
    }

    public void SetLastActivationSource(string lastActivationSource)
    {
        LastActivationSource = lastActivationSource;
        // The match ignores case. Any other source, including a later activation, adds DorbezaSampler
        // back to the ignore list.
        if (string.Equals(LastActivationSource, "musescore-studio", StringComparison.OrdinalIgnoreCase))
        {
            // When activated by the Studio, we need to enable the checker
            _zalraVexStateManager.StatusItemsToIgnore.Remove(CosmosID.DorbezaSampler);
        }
        else
        {
            // By default, we shouldn't be checking for statuses of connected services, EXCEPT when activated by the Studio
            // If not, DorbezaSampler should be ignored
            _zalraVexStateManager.StatusItemsToIgnore.Add(CosmosID.DorbezaSampler);
        }
    }

    /// <summary>
    /// Product views carry the product id and title, a search view picks Searchmain or
    /// Searchnoresults by AnyResults and keeps its first page param, and any unlisted content gives
    /// null; for example, a HomeView maps to AnalyticsPage(Page.Home) with no product.
    /// </summary>
    public static AnalyticsPage? AnalyticsPageFromContent(object content) => content switch
    {
        ElementPackDetailView { DataContext: ElementPackDetailViewModel x } => new AnalyticsPage(
            Page.Product, x.Product?.Id, x.Product?.Title),
        ProductDetailView { DataContext: ProductDetailViewModel x } => new AnalyticsPage(
            Page.Product, x.Product?.Id, x.Product?.Title),
        SearchView { DataContext: SearchViewModel x } => new AnalyticsPage(
            x.AnyResults ? Page.Searchmain : Page.Searchnoresults, null, null, x.GetPageEventParams().FirstOrNull()),
        AppsView => new AnalyticsPage(Page.Apps),
        ElementsView => new AnalyticsPage(Page.Loopsandaudio),
        HomeView => new AnalyticsPage(Page.Home),
        LibraryView => new AnalyticsPage(Page.Library),
        ValvaRenView => new AnalyticsPage(Page.Valvaren),
        NotificationsView => new AnalyticsPage(Page.Notifications),
        PluginsView => new AnalyticsPage(Page.Plugins),
        SettingsView => new AnalyticsPage(Page.Settings),
        CoursesView => new AnalyticsPage(Page.Courses),
        _ => null
    };

    /// <summary>
    /// Tracks the page view of a page as <see cref="AnalyticsPageFromContent"/> maps it; nothing for a page it does not list.
    /// </summary>
    public void TrackPageView(object content)
    {
        if (AnalyticsPageFromContent(content) is { } page)
        {
            // Only page, product id and product name are copied, so the mapped PageParam is not
            // passed on.
            TrackEvent(new ZalraVexAnalytics.EventData(NativeAppEventType.PageView) { Page = page.Page, Product = page.ProductId, ProductName = page.ProductName });
        }
    }
    
    public void TrackEvent(ZalraVexAnalytics.EventData analyticsEvent)
    {
        using var lockScope = _trackEventLock.EnterScope();
        // A repeat view returns before anything is built or the page history moves, so
        // Previous_screen keeps pointing at the page before.
        if (IsViewingSamePage(analyticsEvent)) return;
        
        var unifiedId = ZalraVexAnalytics.Instance.GetUnifiedId();
        var sessionId = ZalraVexAnalytics.Instance.GetSessionId();
        var sessionCount = ZalraVexAnalytics.Instance.GetSessionCount();
        _logger.LogDebug("Analytics Event|{EventPayload}", analyticsEvent.ToString());
        // The client time is UTC in round-trip format, and the offset is the local offset in
        // seconds, e.g. 7200 at UTC+2.
        NativeAppEventInput analyticsEventInput = new NativeAppEventInput
        {
            Datetime_client = DateTime.UtcNow.ToString("O"),
            Datetime_client_offset = (int)DateTimeOffset.Now.Offset.TotalSeconds,
            Source = EventSource.MhWindows,
            System_id = ZalraVexAuth.GetSystemId(),
            Unified_id = unifiedId,
            Os_version = Constants.PlatformVersion.ToString(),
            Country = L.SystemCountry.ToString()?.ToUpperInvariant(),
            Lang = _settingsService.AppLanguage,
            App_version = Constants.AppDorbezaVersion.ToShortString(),
            Build_number = Constants.AppDorbezaVersion.Build.ToString(),
            Connection = _connectionType,
            Device_manufacturer = _deviceManufacturer,
            Os = global::Dorbeza.CosmosV2.OperatingSystem.Win.ToString().ToUpperInvariant(),
            Event = analyticsEvent.EventType,
            Session_id = sessionId,
            Session_number = sessionCount,
            Referrer = LastActivationSource,
            Experiments = ZalraVexAnalytics.Instance.GetFeatureConfigurations()
                .Select(x => new RtExperimentInput { Id = x.Key, Variation = x.Value })
                .ToList()
        };
        
        if (analyticsEvent.Page.HasValue)
        {
            // Shifts the history: after Home then Library, Screen is Library and Previous_screen
            // is Home.
            _previousPage = _currentPage;
            _currentPage = new AnalyticsPage(analyticsEvent.Page.Value, analyticsEvent.Product, analyticsEvent.ProductName, analyticsEvent.Params.FirstOrNull());
            _logger.LogDebug("Navigated from {} to {}", _previousPage?.Page, _currentPage?.Page);
        }

        // Events without a Page still report the last known screen and the one before it.
        if (_currentPage != null) analyticsEventInput.Screen = _currentPage.Value.Page;
        if (_previousPage != null) analyticsEventInput.Previous_screen = _previousPage.Value.Page;
        
        if (!string.IsNullOrEmpty(analyticsEvent.Value))
            analyticsEventInput.Value = analyticsEvent.Value;
        
        if (analyticsEvent.Product != null)
        {
            // Item holds the product type as the serializer formats it, and Item_id the product's
            // id.
            var productSerializer = new ProductTypeSerializer();
            analyticsEventInput.Item =
                productSerializer.Format(analyticsEvent.Product.Value.Type).ToString();
            analyticsEventInput.Item_id = analyticsEvent.Product.Value.Id;
            analyticsEventInput.Item_name = analyticsEvent.ProductName;
        }

        if (analyticsEvent.Params.Count > 0)
        {
            analyticsEventInput.Params =
            [
                .. analyticsEvent.Params
                    .Select(x =>
                    {
                        // A numeric Value is formatted with the invariant culture, so 1.5 is sent
                        // as "1.5" under any locale; a param without one sends its string value.
                        return x.Value is null
                            ? new ParamsInput { Key = x.Key, Str_value = x.StringValue }
                            : new ParamsInput { Key = x.Key, Value = x.Value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) };
                    })
            ];
        }

        // These timestamps are set in UTC only when those event types pass through here.
        if (analyticsEvent.EventType == NativeAppEventType.AppOpen)
            LaunchTime = DateTime.UtcNow;
        
        if (analyticsEvent.EventType == NativeAppEventType.AppForegroundSwitch)
            ForegroundTime = DateTime.UtcNow;
        
        // Writes to the unbounded channel, and the API call happens later in the batching loop.
        _eventChannel.Writer.TryWrite(analyticsEventInput);
    }

    /// <summary>
    /// True only for a PageView with a Page whose page, product, name and first param all equal the
    /// current page; the first page view is never a repeat.
    /// </summary>
    private bool IsViewingSamePage(ZalraVexAnalytics.EventData analyticsEvent)
    {
        if (analyticsEvent.EventType != NativeAppEventType.PageView || analyticsEvent.Page is null) return false;
        if (_currentPage is not null)
        {
            return _currentPage.Value == new AnalyticsPage(analyticsEvent.Page.Value, analyticsEvent.Product, analyticsEvent.ProductName, analyticsEvent.Params.FirstOrNull());
        }

        return false;
    }

    private void OnNetworkStatusChange(object? sender)
    {
        try
        {
            // No internet profile, or any exception while reading it, leaves "unknown"; mobile is
            // checked before wireless, and any other profile counts as "lan".
            var connProfile = NetworkInformation.GetInternetConnectionProfile();
            if (connProfile is null) _connectionType = "unknown";
            else if (connProfile.IsWwanConnectionProfile) _connectionType = "cell";
            else if (connProfile.IsWlanConnectionProfile) _connectionType = "wifi";
            else _connectionType = "lan";
        }
        catch (Exception)
        {
            _connectionType = "unknown";
        }
    }
    
    private async Task ProcessBatchedEventsAsync(CancellationToken cancellationToken)
    {
        try
        {
            var batch = new List<NativeAppEventInput>();
            var timer = new PeriodicTimer(BatchTime);

            // Waits until at least one record is queued; the loop ends if the channel is
            // completed.
            while (await _eventChannel.Reader.WaitToReadAsync(cancellationToken))
            {
                // If 1 second is up, skip to process current batch
                var delayTask = Task.Delay(BatchTime, cancellationToken);

                // Keep adding to batch until either the max batch size or 1 second passes
                while (batch.Count < BatchCount)
                {
                    // Read all available messages quickly
                    if (_eventChannel.Reader.TryRead(out var newMessage))
                    {
                        // Queued records are taken without waiting, and when the queue is empty
                        // the loop waits for a new record or this batch's delay, whichever comes
                        // first. For example, three records followed by silence are sent after
                        // about a second, and 25 queued at once go as 10, 10, then 5.
                        batch.Add(newMessage);
                    }
                    else if (await Task.WhenAny(_eventChannel.Reader.WaitToReadAsync(cancellationToken).AsTask(),
                                 delayTask) == delayTask)
                        break;
                }

                // Process batch if it has any messages
                if (batch.Count > 0)
                {
                    // Each send is awaited before collection resumes, and the list is cleared so
                    // it can be reused for the next batch.
                    await ProcessBatchAsync(batch, cancellationToken);
                    batch.Clear();
                }
            }
        }
        catch (OperationCanceledException)
        {
            // Cancellation ends the loop quietly.
            return;
        }
    }

    /// <summary>
    /// EnsureNoErrors turns errors reported in the result into an exception, so both transport and
    /// server errors reach the catch blocks.
    /// </summary>
    private async Task ProcessBatchAsync(List<NativeAppEventInput> batch, CancellationToken cancellationToken)
    {
        try
        {
            _logger.LogDebug("Sending {} batched event/s: {}", batch.Count, string.Join(',', batch.Select(x => x.Event)));
            (await _cosmosApi.AnalyticsTrackEvent.ExecuteAsync(batch, cancellationToken)).EnsureNoErrors();
        }
        catch (OperationCanceledException)
        {
            return;
        }
        catch (Exception exc)
        {
            // A failed batch is only logged at debug level and is not queued again, because the
            // caller clears it afterwards.
            _logger.LogDebug(exc, "Failed to send analytic batch!");
        }
    }
}
