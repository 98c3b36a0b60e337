/*
 * Window that hosts a view inside a ScrollView and hooks its native window procedure so system
 * maximize commands are dropped.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;

namespace Dorbeza;

public class ModalWindow : Window
{
    private const uint WmSysCommand = 0x0112;
    private const uint ScMaximize = 0xF030;

    /// <summary>
    /// The view sits in a ScrollView, which NavigationService reads back to size the window; the
    /// subclass keeps the window from being maximized.
    /// </summary>
    public ModalWindow(string title, UserControl view)
    {
        Content = new ScrollView { Content = view };
        SetTitle(title);
        unsafe
        {
            // Subclass id and reference data are both 0; the callback is static and
            // UnmanagedCallersOnly so its address can be passed as a native function pointer.
            PInvoke.SetWindowSubclass(new HWND(WinRT.Interop.WindowNative.GetWindowHandle(this)), &WindowSubClass, 0, 0);
        }
    }

    public void SetTitle(string title)
    {
        Title = title;
        AppWindow.Title = title;
    }

    [UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvStdcall)])]
    private static LRESULT WindowSubClass(
        HWND hWnd,
        uint uMsg,
        WPARAM wParam,
        LPARAM lParam,
        nuint uIdSubclass,
        nuint dwRefData)
    {
        // Windows uses the low four bits of a system command internally, so they are masked off
        // before comparing; returning 1 without default processing discards the maximize.
        if (uMsg == WmSysCommand && ((uint)wParam.Value & 0xFFF0) == ScMaximize)
        {
            return new LRESULT(1);
        }

        return PInvoke.DefSubclassProc(hWnd, uMsg, wParam, lParam);
    }
}
