/*
 * Win32 service states, listed out of numeric order. Values run from STOPPED = 1 to PAUSED = 7,
 * with the pending states between.
 */
namespace Windows.Win32.System.Services
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum SERVICE_STATUS_CURRENT_STATE : uint
    {
        SERVICE_CONTINUE_PENDING = 5,
        SERVICE_PAUSE_PENDING = 6,
        SERVICE_PAUSED = 7,
        SERVICE_RUNNING = 4,
        SERVICE_START_PENDING = 2,
        SERVICE_STOP_PENDING = 3,
        SERVICE_STOPPED = 1,
    }
}
