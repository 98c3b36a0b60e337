/*
 * Mirrors the Windows Installer INSTALLSTATE codes. Negative values report an error or an unknown
 * state, while zero and above describe an install state.
 */
namespace Windows.Win32.System.ApplicationInstallationAndServicing
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum INSTALLSTATE : int
    {
        INSTALLSTATE_NOTUSED = -7,
        INSTALLSTATE_BADCONFIG = -6,
        INSTALLSTATE_INCOMPLETE = -5,
        INSTALLSTATE_SOURCEABSENT = -4,
        INSTALLSTATE_MOREDATA = -3,
        INSTALLSTATE_INVALIDARG = -2,
        INSTALLSTATE_UNKNOWN = -1,
        INSTALLSTATE_BROKEN = 0,
        INSTALLSTATE_ADVERTISED = 1,
        /// <summary>
        /// REMOVED shares the value 1 with ADVERTISED, so the two cannot be told apart by value.
        /// </summary>
        INSTALLSTATE_REMOVED = 1,
        INSTALLSTATE_ABSENT = 2,
        INSTALLSTATE_LOCAL = 3,
        INSTALLSTATE_SOURCE = 4,
        INSTALLSTATE_DEFAULT = 5,
    }
}
