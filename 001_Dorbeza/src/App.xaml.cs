/*
 * Starts the WinUI application. The constructor sets up Sentry error reporting with a sampling
 * filter, hooks the three unhandled-exception sources, builds the service provider, logs startup
 * details and applies the saved theme before loading XAML. On launch, notifications are
 * initialized and the activation arguments go to OnActivated, which queues window creation or
 * reactivation on the dispatcher captured at construction. The exception handlers mark exceptions
 * as unhandled, log them through the service provider when it exists, and flush Sentry
 * synchronously when they capture directly. On process exit the service provider is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.Windows.AppLifecycle;

using Dorbeza.Helpers;
using Dorbeza.Models.Theming;
using Dorbeza.Services;
using Sentry;
using StrawberryShake;
using NLog.Extensions.Logging;

using Exception = System.Exception;
using HttpRequestMessage = System.Net.Http.HttpRequestMessage;
using SentryLevel = Sentry.SentryLevel;

namespace Dorbeza;

/// <summary>
/// Provides application-specific behavior to supplement the default Application class.
/// </summary>
public partial class App : Application
{
    /// <summary>
    /// Dispatcher of the thread that constructed the app; OnActivated queues all window work onto
    /// it.
    /// </summary>
    private readonly DispatcherQueue _dispatcher;

    public DorbezaWindow DorbezaWindow { get; private set; }
    public new static App Current => OperatingSystem.IsWindows() ? (App)Application.Current : _headless!;

    // to prevent Service Provider being Garbage Collected
    public ServiceProvider Services { get; private set; }

    /// <summary>
    /// Initializes the singleton application object.  This is the first line of authored code
    /// executed, and as such is the logical equivalent of main() or WinMain().
    /// </summary>
    public App()
    {
        _dispatcher = DispatcherQueue.GetForCurrentThread();

        // setup sentry to capture all unhandled exceptions (or for ad-hock capture)
        SentrySdk.Init(o =>
        {
            o.Dsn = "https://00000000000000000000000000000000@o0.ingest.sentry.example/0";

            o.Release = Constants.SentryRelease;
            o.StackTraceMode = Sentry.StackTraceMode.Enhanced;
            o.IsGlobalModeEnabled = true;
            o.AutoSessionTracking = true;
            o.AutoSessionTrackingInterval = TimeSpan.FromMinutes(30);
            o.CaptureFailedRequests = false;
            o.CacheDirectoryPath = Constants.CachePath;
            o.Environment = "production";

            // enable distributed tracing, monitor performance, and throughput
            o.TracesSampleRate = 0.1;
            o.ProfilesSampleRate = 0.1;

            // WinUI's built-in unhandled-exception hook is turned off because
            // OnWinUIUnhandledException below captures those exceptions itself.
            o.DisableWinUiUnhandledExceptionIntegration();

            // Exceptions of these two types are not reported.
            o.AddExceptionFilterForType<OperationCanceledException>();
            o.AddExceptionFilterForType<HttpRequestException>();

            // Downsample then filter out noise
            o.SetBeforeSend((sentryEvent, hint) =>
            {
                // capture 1% of non-fatal events but 100% of fatal ones

                double rate = (sentryEvent.Level == SentryLevel.Fatal) ? 1.0 : 0.01;

                // drop noisy exceptions entirely
                var noisy = new HashSet<string> { "The operation was canceled.", "Unexpected error", "Unauthenticated" };

                // A GraphQLClientException whose message is one of the listed texts gets rate 0
                // and is dropped, unless the unhandled check below raises the rate again.
                if (sentryEvent.Exception is GraphQLClientException g && noisy.Contains(g.Message))
                {
                    rate = 0.0;
                }

                // Runs after the noise filter, so an exception whose Data holds the handled key
                // set to false is always sent. For example, a non-fatal "Unauthenticated" error
                // marked unhandled goes from 0.01 to 0 to 1.0 and is kept.
                if (sentryEvent.Exception != null && sentryEvent.Exception.Data.Contains(Sentry.Protocol.Mechanism.HandledKey))
                {
                    var handled = sentryEvent.Exception.Data[Sentry.Protocol.Mechanism.HandledKey];
                    if (handled is bool isHandled && isHandled == false)
                    {
                        rate = 1.0;
                    }
                }

                // The chosen rate is attached to the event, so events that are kept show how they
                // were sampled.
                sentryEvent.SetExtra("sample_rate", rate);
                // A rate at or above 1 keeps the event and a rate at or below 0 drops it.
                // Otherwise a uniform draw keeps it with that probability, so at 0.01 roughly one
                // non-fatal event in a hundred is sent.
                return rate switch
                {
                    >= 1.0 => sentryEvent,
                    <= 0.0 => null,
                    _ => Random.Shared.NextDouble() <= rate ? sentryEvent : null
                };
            });
        });

        // Platform unhandled exception handler (XAML/WinUI)
        Current.UnhandledException += OnWinUIUnhandledException;

        // Unobserved task exceptions
        System.Threading.Tasks.TaskScheduler.UnobservedTaskException += OnUnobservedTaskException;

        // CLR unhandled exceptions (non-UI threads)
        AppDomain.CurrentDomain.UnhandledException += OnAppDomainUnhandledException;

        AppDomain.CurrentDomain.ProcessExit += OnProcessExit;

        // Until this assignment Services is null, so the handlers hooked above skip logging and
        // fall back to reporting through Sentry directly.
        Services = ConfigureServices();
        var logger = Services.GetRequiredService<ILogger<App>>();

        logger.LogInformation("ZalraVex {Version} started on {Platform} ({OsVer})",
            Constants.AppDorbezaVersion,
            CosmosV2.OperatingSystem.Win,
            Constants.PlatformVersion
        );

        logger.LogInformation("System Information: (ProcessArch: {ProcessArch}, OSArch: {OSArch})",
            System.Runtime.InteropServices.Architecture.X64,
            RuntimeInformation.OSArchitecture
        );

        // Reload must run before Theme is read. Any theme other than Light or Dark leaves
        // RequestedTheme unset, so the platform default applies.
        var settingsService = Services.GetRequiredService<SettingsService>();

        // apply the theme
        settingsService.Reload();

        switch (settingsService.Theme)
        {
            case AppTheme.Light:
                RequestedTheme = ApplicationTheme.Light;
                break;
            case AppTheme.Dark:
                RequestedTheme = ApplicationTheme.Dark;
                break;
        }

        // Runs after RequestedTheme is chosen, so the XAML resources load with that theme.
        InitializeComponent();
    }

    private void OnWinUIUnhandledException(object sender, Microsoft.UI.Xaml.UnhandledExceptionEventArgs e)
    {
        var ex = e.Exception;
        // Nothing is reported when the platform supplies no exception.
        if (ex is null)
        {
            return;
        }

        // mark this exception as having unhandled exception mechanism
        ex.SetSentryMechanism("Application.UnhandledException", handled: false);

        // record that this exeption was captured by our unhandled exception logic
        ex.Data["Dorbeza:Sentry:Handled"] = true;

        // log the XAML crash (platformized captured event)
        var logger = Services?.GetRequiredService<ILogger<App>>();
        logger?.LogCritical(ex, "{Message}", e.Message);

        // Unlike the other two handlers, this one sends to Sentry even when a logger exists. It
        // then blocks for up to two seconds so the event is flushed before the process may end.
        SentrySdk.CaptureException(ex);
        SentrySdk.FlushAsync(TimeSpan.FromSeconds(2)).GetAwaiter().GetResult();
    }

    private void OnUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
    {
        e.Exception.SetSentryMechanism("TaskScheduler.UnobservedTaskException", handled: false);

        var logger = Services?.GetRequiredService<ILogger<App>>();

        // When a logger exists the exception is only logged. The direct Sentry capture and the
        // blocking flush happen only while the service provider is not yet available.
        if (logger is not null)
        {
            logger.LogCritical(e.Exception, "{Message}", e.Exception.Message);
        }
        else
        {
            SentrySdk.CaptureException(e.Exception);
            SentrySdk.FlushAsync(TimeSpan.FromSeconds(2)).GetAwaiter().GetResult();
        }
    }

    /// <summary>
    /// ExceptionObject is typed as object; values that are not Exceptions are ignored.
    /// </summary>
    private void OnAppDomainUnhandledException(object sender, System.UnhandledExceptionEventArgs e)
    {
        // Exception may not be an Exception always; guard
        if (e.ExceptionObject is Exception ex)
        {
            ex.SetSentryMechanism("AppDomain.CurrentDomain.UnhandledException", handled: false);

            var logger = Services?.GetRequiredService<ILogger<App>>();

            if (logger is not null)
            {
                logger.LogCritical(ex, "{Message}", ex.Message);
            }
            else
            {
                SentrySdk.CaptureException(ex);
                SentrySdk.FlushAsync(TimeSpan.FromSeconds(2)).GetAwaiter().GetResult();
            }
        }
    }

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        SentrySdk.AddBreadcrumb("WinUI OnLaunched", "app.platform.on_launched");

        // Notifications are initialized before the first activation is handled.
        Services.GetRequiredService<NotificationManager>().Init();

        // The activation arguments come from the current app instance rather than from the
        // LaunchActivatedEventArgs.
        var activationArgs = AppInstance.GetCurrent().GetActivatedEventArgs();
        
        OnActivated(activationArgs);
    }

    public void OnActivated(Microsoft.Windows.AppLifecycle.AppActivationArguments args)
    {
        SentrySdk.AddBreadcrumb("WinUI OnActivated", "app.platform.on_activated");

        // Queued onto the construction-time dispatcher, so the null check and the window creation
        // run on one thread. The first activation creates and initializes the window; later ones
        // pass their arguments to the existing window.
        _dispatcher.TryEnqueue(() =>
        {
            if (DorbezaWindow == null)
            {
                DorbezaWindow = new DorbezaWindow();
                DorbezaWindow.Init(args);
            }
            else
            {
                DorbezaWindow.ActivateWindowWithArguments(args);
            }
        });
    }

    private void OnProcessExit(object sender, EventArgs e)
    {
        // Disposes the provider kept alive in Services, together with the disposable services it
        // owns.
        Services.Dispose();
    }
}
