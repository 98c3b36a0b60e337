/*
 * Tells whether a service runs in a system process; zero also covers a service that is not
 * running.
 */
namespace Windows.Win32.System.Services
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum SERVICE_RUNS_IN_PROCESS : uint
    {
        SERVICE_RUNS_IN_NON_SYSTEM_OR_NOT_RUNNING = 0,
        SERVICE_RUNS_IN_SYSTEM_PROCESS = 1,
    }
}
