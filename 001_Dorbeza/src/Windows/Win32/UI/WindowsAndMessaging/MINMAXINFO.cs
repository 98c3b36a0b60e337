/*
 * Filled in reply to WM_GETMINMAXINFO. A window changes ptMinTrackSize or ptMaxTrackSize to set
 * how small or large the user can drag it.
 */
namespace Windows.Win32.UI.WindowsAndMessaging
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct MINMAXINFO
    {
        internal global::System.Drawing.Point ptReserved;
        internal global::System.Drawing.Point ptMaxSize;
        internal global::System.Drawing.Point ptMaxPosition;
        internal global::System.Drawing.Point ptMinTrackSize;
        internal global::System.Drawing.Point ptMaxTrackSize;
    }
}
