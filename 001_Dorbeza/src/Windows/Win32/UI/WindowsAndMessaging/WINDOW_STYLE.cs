/*
 * Window style bits. WS_OVERLAPPEDWINDOW 0x00CF0000 is WS_CAPTION 0xC00000 | WS_SYSMENU 0x80000 |
 * WS_THICKFRAME 0x40000 | WS_MINIMIZEBOX 0x20000 | WS_MAXIMIZEBOX 0x10000. WS_OVERLAPPED is 0,
 * meaning no bits are set.
 */
namespace Windows.Win32.UI.WindowsAndMessaging
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum WINDOW_STYLE : uint
    {
        WS_OVERLAPPED = 0x00000000,
        WS_POPUP = 0x80000000,
        WS_CHILD = 0x40000000,
        WS_MINIMIZE = 0x20000000,
        WS_VISIBLE = 0x10000000,
        WS_DISABLED = 0x08000000,
        WS_CAPTION = 0x00C00000,
        WS_SYSMENU = 0x00080000,
        WS_THICKFRAME = 0x00040000,
        WS_MINIMIZEBOX = 0x00020000,
        WS_MAXIMIZEBOX = 0x00010000,
        WS_OVERLAPPEDWINDOW = 0x00CF0000,
    }
}
