/*
 * Declares the service control manager calls used to open a connection to the manager, open a
 * named service with chosen access rights, read its status or send it a control, and close the
 * handles. Calls go in this order: OpenSCManager with SC_MANAGER_CONNECT, then OpenService with
 * SERVICE_QUERY_STATUS or SERVICE_STOP, then QueryServiceStatus or ControlService, and finally
 * CloseServiceHandle on both handles. The public out overloads pin the caller's SERVICE_STATUS and
 * pass its address to the private pointer import, so the native call writes straight into the
 * caller's variable.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Services;

namespace Windows.Win32
{
    internal static partial class PInvoke
    {
        internal const uint SC_MANAGER_CONNECT = 1U;
        internal const uint SERVICE_QUERY_STATUS = 4U;
        internal const uint SERVICE_STOP = 32U;
        /// <summary>
        /// This is a control code for ControlService, not an access right, so the service handle
        /// must have been opened with SERVICE_STOP for the stop request to be allowed.
        /// </summary>
        internal const uint SERVICE_CONTROL_STOP = 1U;

        [DllImport("ADVAPI32.dll", ExactSpelling = true, EntryPoint = "OpenSCManagerW", SetLastError = true, CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern SC_HANDLE OpenSCManager(string? lpMachineName, string? lpDatabaseName, uint dwDesiredAccess);

        [DllImport("ADVAPI32.dll", ExactSpelling = true, EntryPoint = "OpenServiceW", SetLastError = true, CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern SC_HANDLE OpenService(SC_HANDLE hSCManager, string lpServiceName, uint dwDesiredAccess);

        [DllImport("ADVAPI32.dll", ExactSpelling = true, SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        private static extern unsafe BOOL QueryServiceStatus(SC_HANDLE hService, SERVICE_STATUS* lpServiceStatus);

        /// <summary>
        /// The out variable is a managed reference, so fixed pins it for the length of the call and
        /// the garbage collector cannot move it while native code writes through the pointer.
        /// </summary>
        internal static unsafe BOOL QueryServiceStatus(SC_HANDLE hService, out SERVICE_STATUS lpServiceStatus)
        {
            fixed (SERVICE_STATUS* lpServiceStatusLocal = &lpServiceStatus)
            {
                return QueryServiceStatus(hService, lpServiceStatusLocal);
            }
        }

        [DllImport("ADVAPI32.dll", ExactSpelling = true, SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        private static extern unsafe BOOL ControlService(SC_HANDLE hService, uint dwControl, SERVICE_STATUS* lpServiceStatus);

        /// <summary>
        /// Pins the status the same way as QueryServiceStatus does; on return it holds the
        /// service's latest status as reported with the control.
        /// </summary>
        internal static unsafe BOOL ControlService(SC_HANDLE hService, uint dwControl, out SERVICE_STATUS lpServiceStatus)
        {
            fixed (SERVICE_STATUS* lpServiceStatusLocal = &lpServiceStatus)
            {
                return ControlService(hService, dwControl, lpServiceStatusLocal);
            }
        }

        [DllImport("ADVAPI32.dll", ExactSpelling = true, SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern BOOL CloseServiceHandle(SC_HANDLE hSCObject);
    }
}
