/*
 * Imports the per-monitor DPI query from the shcore scaling API set. It fills in a monitor's
 * horizontal and vertical DPI for the requested kind of DPI.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.UI.HiDpi;

namespace Windows.Win32
{
    internal static partial class PInvoke
    {
        [DllImport("api-ms-win-shcore-scaling-l1-1-1.dll", ExactSpelling = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern HRESULT GetDpiForMonitor(HMONITOR hmonitor, MONITOR_DPI_TYPE dpiType, out uint dpiX, out uint dpiY);
    }
}
