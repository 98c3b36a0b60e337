/*
 * Optional TrackPopupMenuEx input: a screen rectangle that the menu must not cover. cbSize holds
 * the struct size.
 */
namespace Windows.Win32.UI.WindowsAndMessaging
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct TPMPARAMS
    {
        internal uint cbSize;
        internal global::Windows.Win32.Foundation.RECT rcExclude;
    }
}
