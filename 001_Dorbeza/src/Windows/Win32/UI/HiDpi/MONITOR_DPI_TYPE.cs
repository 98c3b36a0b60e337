/*
 * Chooses which DPI GetDpiForMonitor reports. MDT_DEFAULT shares the value 0 with
 * MDT_EFFECTIVE_DPI.
 */
namespace Windows.Win32.UI.HiDpi
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum MONITOR_DPI_TYPE
    {
        MDT_EFFECTIVE_DPI = 0,
        MDT_ANGULAR_DPI = 1,
        MDT_RAW_DPI = 2,
        MDT_DEFAULT = 0,
    }
}
