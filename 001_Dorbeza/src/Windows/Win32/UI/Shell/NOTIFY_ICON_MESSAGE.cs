/*
 * The action Shell_NotifyIcon takes with the struct it is given. NIM_SETVERSION reads the struct's
 * uVersion.
 */
namespace Windows.Win32.UI.Shell
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum NOTIFY_ICON_MESSAGE : uint
    {
        NIM_ADD = 0U,
        NIM_MODIFY = 1U,
        NIM_DELETE = 2U,
        NIM_SETFOCUS = 3U,
        NIM_SETVERSION = 4U,
    }
}
