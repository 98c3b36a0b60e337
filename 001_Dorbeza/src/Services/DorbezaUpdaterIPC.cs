using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Services;

/// <summary>
/// Talks to the ZalraVex updater, a Windows service, through the service control manager.
/// </summary>
public partial class DorbezaUpdaterIPC
{
    private const string ServiceName = "ZalraVexUpdater";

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
        var manager = NativeMethods.OpenSCManagerW(null, null, NativeMethods.SC_MANAGER_CONNECT);
        if (manager == 0)
        {
            _logger.LogWarning("Unable to open the service control manager: {Error}", Marshal.GetLastPInvokeError());
            return false;
        }

        try
        {
            var service = NativeMethods.OpenServiceW(manager, ServiceName, NativeMethods.SERVICE_STOP | NativeMethods.SERVICE_QUERY_STATUS);
            if (service == 0)
            {
                var error = Marshal.GetLastPInvokeError();
                _logger.LogDebug("Unable to open the updater service: {Error}", error);
                return error == NativeMethods.ERROR_SERVICE_DOES_NOT_EXIST;
            }

            try
            {
                if (!NativeMethods.QueryServiceStatus(service, out var status))
                {
                    return false;
                }

                if (status.CurrentState != NativeMethods.SERVICE_STOPPED && status.CurrentState != NativeMethods.SERVICE_STOP_PENDING
                    && !NativeMethods.ControlService(service, NativeMethods.SERVICE_CONTROL_STOP, out status))
                {
                    _logger.LogWarning("Unable to stop the updater service: {Error}", Marshal.GetLastPInvokeError());
                    return false;
                }

                while (status.CurrentState != NativeMethods.SERVICE_STOPPED)
                {
                    await Task.Delay(TimeSpan.FromMilliseconds(250), cancellationToken);
                    if (!NativeMethods.QueryServiceStatus(service, out status))
                    {
                        return false;
                    }
                }

                _logger.LogInformation("Updater service stopped");
                return true;
            }
            finally
            {
                NativeMethods.CloseServiceHandle(service);
            }
        }
        catch (OperationCanceledException)
        {
            _logger.LogWarning("Gave up waiting for the updater service to stop");
            return false;
        }
        finally
        {
            NativeMethods.CloseServiceHandle(manager);
        }
    }, CancellationToken.None);

    private static partial class NativeMethods
    {
        internal const uint SC_MANAGER_CONNECT = 0x0001;
        internal const uint SERVICE_QUERY_STATUS = 0x0004;
        internal const uint SERVICE_STOP = 0x0020;
        internal const uint SERVICE_CONTROL_STOP = 0x00000001;
        internal const uint SERVICE_STOPPED = 1;
        internal const uint SERVICE_STOP_PENDING = 3;
        internal const int ERROR_SERVICE_DOES_NOT_EXIST = 1060;

        [StructLayout(LayoutKind.Sequential)]
        internal struct SERVICE_STATUS
        {
            internal uint ServiceType;
            internal uint CurrentState;
            internal uint ControlsAccepted;
            internal uint Win32ExitCode;
            internal uint ServiceSpecificExitCode;
            internal uint CheckPoint;
            internal uint WaitHint;
        }

        [LibraryImport("advapi32.dll", SetLastError = true, StringMarshalling = StringMarshalling.Utf16)]
        internal static partial nint OpenSCManagerW(string? machineName, string? databaseName, uint desiredAccess);

        [LibraryImport("advapi32.dll", SetLastError = true, StringMarshalling = StringMarshalling.Utf16)]
        internal static partial nint OpenServiceW(nint scManager, string serviceName, uint desiredAccess);

        [LibraryImport("advapi32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static partial bool QueryServiceStatus(nint service, out SERVICE_STATUS status);

        [LibraryImport("advapi32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static partial bool ControlService(nint service, uint control, out SERVICE_STATUS status);

        [LibraryImport("advapi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static partial bool CloseServiceHandle(nint handle);
    }
}
