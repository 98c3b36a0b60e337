/*
 * Mirrors the Win32 SERVICE_STATUS layout, so the field order must stay fixed for interop.
 */
using System.Runtime.CompilerServices;

namespace Windows.Win32.System.Services
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct SERVICE_STATUS
    {
        internal ENUM_SERVICE_TYPE dwServiceType;
        internal SERVICE_STATUS_CURRENT_STATE dwCurrentState;
        internal uint dwControlsAccepted;
        internal uint dwWin32ExitCode;
        internal uint dwServiceSpecificExitCode;
        /// <summary>
        /// During a pending state, the checkpoint rises as work progresses, and dwWaitHint gives
        /// milliseconds until the next update.
        /// </summary>
        internal uint dwCheckPoint;
        internal uint dwWaitHint;
    }
}
