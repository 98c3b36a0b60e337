/*
 * Info level for service status queries; only the process-info level exists.
 */
namespace Windows.Win32.System.Services
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum SC_STATUS_TYPE : int
    {
        SC_STATUS_PROCESS_INFO = 0,
    }
}
