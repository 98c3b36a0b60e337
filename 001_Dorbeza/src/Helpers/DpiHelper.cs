using Microsoft.UI.Windowing;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.UI.HiDpi;

namespace Dorbeza.Helpers;

public static class DpiHelper
{
    private const double DefaultDpi = 96.0;

    /// <summary>
    /// The window's DPI over 96, e.g. 1.5 at 144 DPI; 1.0 when it cannot be read.
    /// </summary>
    public static double GetScalingFactor(nint hwnd)
    {
        var dpi = PInvoke.GetDpiForWindow(new HWND(hwnd));
        // GetDpiForWindow returns 0 for an invalid window. The fallback keeps the factor at 1.0
        // instead of 0.
        return dpi == 0 ? 1.0 : dpi / DefaultDpi;
    }

    public static double GetScalingFactorForDisplayArea(DisplayArea displayArea)
    {
        var monitor = new HMONITOR(Microsoft.UI.Win32Interop.GetMonitorFromDisplayId(displayArea.DisplayId));
        var hr = PInvoke.GetDpiForMonitor(monitor, MONITOR_DPI_TYPE.MDT_EFFECTIVE_DPI, out var dpiX, out _);
        // A failed HRESULT or a zero X DPI gives 1.0. Only the X value is used.
        return hr.Succeeded && dpiX != 0 ? dpiX / DefaultDpi : 1.0;
    }
}
