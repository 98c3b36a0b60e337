/*
 * Names a notification-area icon for Shell_NotifyIconGetRect, either by hWnd and uID or by
 * guidItem. cbSize must hold the struct size.
 */
namespace Windows.Win32.UI.Shell
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct NOTIFYICONIDENTIFIER
    {
        internal uint cbSize;
        internal global::Windows.Win32.Foundation.HWND hWnd;
        internal uint uID;
        internal global::System.Guid guidItem;
    }
}
