/*
 * Stops the updater's Windows service through the service control manager. It connects to the
 * manager and opens the service with stop and query rights. It sends a stop control unless the
 * service is already stopped or stopping, then polls the status every 250 ms until the service
 * reports stopped. The work runs on a thread-pool task, so the caller does not wait on the native
 * calls, and the token only cancels the polling delay, which becomes a false result. Both native
 * handles are closed in finally blocks, the service handle before the manager handle.
 */
using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;
using Windows.Win32;
using Windows.Win32.System.Services;

namespace Dorbeza.Services;

/// <summary>
/// Talks to the ZalraVex updater, a Windows service, through the service control manager.
/// </summary>
public class DorbezaUpdaterIPC
{
    private const string ServiceName = "ZalraVexUpdater";
    /// <summary>
    /// Win32 error that OpenService reports when no service of this name is installed; there is
    /// nothing to stop, so it counts as success.
    /// </summary>
    private const int ERROR_SERVICE_DOES_NOT_EXIST = 1060;

    private readonly ILogger<DorbezaUpdaterIPC> _logger;

    public DorbezaUpdaterIPC(ILogger<DorbezaUpdaterIPC> logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// Asks a running updater service to stop and waits until it has, or until the token is
    /// cancelled. True when the service is stopped or not installed.
    /// </summary>
    public Task<bool> TryStopService(CancellationToken cancellationToken) => Task.Run(async () =>
    {
        // Connect access is enough to open a service by name. A zero handle means failure, and the
        // last P/Invoke error holds the reason.
        var manager = PInvoke.OpenSCManager(null, null, PInvoke.SC_MANAGER_CONNECT);
        if (manager == default)
        {
            _logger.LogWarning("Unable to open the service control manager: {Error}", Marshal.GetLastPInvokeError());
            return false;
        }

        try
        {
            var service = PInvoke.OpenService(manager, ServiceName, PInvoke.SERVICE_STOP | PInvoke.SERVICE_QUERY_STATUS);
            if (service == default)
            {
                var error = Marshal.GetLastPInvokeError();
                _logger.LogDebug("Unable to open the updater service: {Error}", error);
                // A missing service returns true. Any other error, such as access denied, returns
                // false.
                return error == ERROR_SERVICE_DOES_NOT_EXIST;
            }

            try
            {
                if (!PInvoke.QueryServiceStatus(service, out var status))
                {
                    return false;
                }

                // The stop control is sent only when the service is neither stopped nor already
                // stopping. ControlService fills status with the state it reports after the
                // request, so the loop below starts from that state.
                if (status.dwCurrentState != SERVICE_STATUS_CURRENT_STATE.SERVICE_STOPPED && status.dwCurrentState != SERVICE_STATUS_CURRENT_STATE.SERVICE_STOP_PENDING
                    && !PInvoke.ControlService(service, PInvoke.SERVICE_CONTROL_STOP, out status))
                {
                    _logger.LogWarning("Unable to stop the updater service: {Error}", Marshal.GetLastPInvokeError());
                    return false;
                }

                // If the stop never completes, this loop runs until the token is cancelled.
                // Task.Delay then throws OperationCanceledException, which the catch below turns
                // into false.
                while (status.dwCurrentState != SERVICE_STATUS_CURRENT_STATE.SERVICE_STOPPED)
                {
                    await Task.Delay(TimeSpan.FromMilliseconds(250), cancellationToken);
                    if (!PInvoke.QueryServiceStatus(service, out status))
                    {
                        return false;
                    }
                }

                _logger.LogInformation("Updater service stopped");
                return true;
            }
            finally
            {
                PInvoke.CloseServiceHandle(service);
            }
        }
        catch (OperationCanceledException)
        {
            _logger.LogWarning("Gave up waiting for the updater service to stop");
            return false;
        }
        finally
        {
            PInvoke.CloseServiceHandle(manager);
        }
    }, CancellationToken.None);
}
