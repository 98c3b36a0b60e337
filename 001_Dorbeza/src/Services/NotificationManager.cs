using System;
using Microsoft.UI.Xaml;
using Microsoft.Extensions.Logging;
using Microsoft.Windows.AppNotifications;
using Microsoft.Windows.AppNotifications.Builder;
using Windows.Storage;
using Dorbeza.Helpers;

namespace Dorbeza.Services;

/// <summary>
/// Holds the app's system notification registration; showing a notification does nothing until Init
/// succeeds.
/// </summary>
public class NotificationManager
{
    private readonly DispatcherService _dispatcherService;
    private readonly ILogger<NotificationManager> _logger;
    private bool _isAppRegistered;

    public NotificationManager(DispatcherService dispatcherService, ILogger<NotificationManager> logger)
    {
        _dispatcherService = dispatcherService;
        _logger = logger;
        _isAppRegistered = false;
    }

    /// <summary>
    /// The finalizer still unregisters if Shutdown was never called explicitly.
    /// </summary>
    ~NotificationManager()
    {
        Shutdown();
    }

    /// <summary>
    /// Safe to call repeatedly; once registered, later calls do nothing. On failure or lack of
    /// support, notifications stay disabled and only a warning is logged.
    /// </summary>
    public void Init()
    {
        if (_isAppRegistered == false)
        {
            try
            {
                if (AppNotificationManager.IsSupported())
                {
                    // The handler is attached before Register so an activation raised during
                    // registration is not missed.
                    AppNotificationManager.Default.NotificationInvoked += OnNotificationInvoked;
                    AppNotificationManager.Default.Register("ZalraVex", new System.Uri(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Environment.ProcessPath)!, "Assets", "logo.ico")));
                    _isAppRegistered = true;
                }
                else
                {
                    _logger.LogWarning("AppNotificationManager is not supported. Local Notifications will not be enabled!");
                }
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "AppNotificationManager.Register() failed! Local Notifications will not be enabled!");
            }
        }
    }

    public void Shutdown()
    {
        if (_isAppRegistered == true)
        {
            // The AppNotificationManager can be unregistered to explicitly clean up the local resources for this application. 
            // If unregistering, this call must been done right before the application is exiting and app can no longer handle any AppNotification related events.
            // Notifications will queue if the application explicitly unregistered and restarts.

            try
            {
                AppNotificationManager.Default.NotificationInvoked -= OnNotificationInvoked;
                AppNotificationManager.Default.Unregister();
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "AppNotificationManager.Register() failed! App Notifications may not behave as expected.");
            }

            _isAppRegistered = false;
        }
    }

    private void OnNotificationInvoked(AppNotificationManager sender, AppNotificationActivatedEventArgs args)
    {
        // Handle notification invocations when your app is already running.

        // Need to dispatch to main thread if:
        //    1) Your app runs in the background with no window.
        //    2) You are going to update the UI thread (i.e. to show another notification).

        Sentry.SentrySdk.AddBreadcrumb("WinUI OnNotificationInvoked", "app.platform.on_notification_invoked", null, null);

        // Invocation arrives off the UI thread, so window activation is dispatched; exceptions are
        // logged rather than lost in a fire-and-forget task.
        AsyncUtil.RunAsyncVoid(() => _dispatcherService.RunOnUIThreadAsync(() =>
        {
            App.Current.DorbezaWindow?.ActivateWindowWithAppNotificationArguments(args);
        }), _logger);
    }
    
    public bool ShowSystemNotification(string title, string message, bool isPersistent)
    {
        if (!_isAppRegistered)
            return false;
        
        var notification = new AppNotificationBuilder()
            .AddText(title)
            .AddText(message)
            .BuildNotification();

        // Expiring immediately and on reboot keeps a non-persistent notification out of the
        // notification centre once it has been shown.
        if (!isPersistent)
        {
            notification.ExpiresOnReboot = true;
            notification.Expiration = DateTimeOffset.Now;
        }

        AppNotificationManager.Default.Show(notification);
        // An Id of zero is treated as the notification not having been shown.
        return notification.Id != 0;
    }
}
