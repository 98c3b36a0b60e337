/*
 * Describes a window class for RegisterClassEx. cbSize must equal the struct size, and
 * lpszClassName is the name later passed to CreateWindowEx. lpfnWndProc must point to an unmanaged
 * stdcall function that receives every message sent to the class's windows. That function must
 * stay valid while any window of the class exists.
 */
namespace Windows.Win32.UI.WindowsAndMessaging
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal unsafe partial struct WNDCLASSEXW
    {
        internal uint cbSize;
        internal WNDCLASS_STYLES style;
        internal delegate* unmanaged[Stdcall]<global::Windows.Win32.Foundation.HWND, uint, global::Windows.Win32.Foundation.WPARAM, global::Windows.Win32.Foundation.LPARAM, global::Windows.Win32.Foundation.LRESULT> lpfnWndProc;
        internal int cbClsExtra;
        internal int cbWndExtra;
        internal global::Windows.Win32.Foundation.HINSTANCE hInstance;
        internal HICON hIcon;
        internal HCURSOR hCursor;
        internal global::Windows.Win32.Graphics.Gdi.HBRUSH hbrBackground;
        internal global::Windows.Win32.Foundation.PCWSTR lpszMenuName;
        internal global::Windows.Win32.Foundation.PCWSTR lpszClassName;
        internal HICON hIconSm;
    }
}
