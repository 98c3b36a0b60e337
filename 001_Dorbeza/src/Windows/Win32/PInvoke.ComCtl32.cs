/*
 * Imports the two common-controls calls that subclass a window. SetWindowSubclass installs an
 * unmanaged stdcall callback for a window, keyed by the callback and uIdSubclass. DefSubclassProc
 * hands a message on to the next handler in that window's chain.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal static partial class PInvoke
    {
        [DllImport("COMCTL32.dll", ExactSpelling = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern LRESULT DefSubclassProc(HWND hWnd, uint uMsg, WPARAM wParam, LPARAM lParam);

        /// <summary>
        /// The callback gets dwRefData back on every call, and it must be a static method callable
        /// from unmanaged code.
        /// </summary>
        [DllImport("COMCTL32.dll", ExactSpelling = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern unsafe BOOL SetWindowSubclass(HWND hWnd, delegate* unmanaged[Stdcall]<HWND, uint, WPARAM, LPARAM, nuint, nuint, LRESULT> pfnSubclass, nuint uIdSubclass, nuint dwRefData);
    }
}
