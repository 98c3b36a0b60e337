/*
 * Imports the shell calls that set the process's explicit application user model id and drive a
 * notification-area icon. The Shell_NotifyIcon and Shell_NotifyIconGetRect wrappers take their
 * structs by readonly reference and pin them. The native side therefore reads the caller's struct
 * in place, and the caller needs no pointer code.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.UI.Shell;

namespace Windows.Win32
{
    internal static partial class PInvoke
    {
        [DllImport("SHELL32.dll", ExactSpelling = true, CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern HRESULT SetCurrentProcessExplicitAppUserModelID(string AppID);

        [DllImport("SHELL32.dll", ExactSpelling = true, EntryPoint = "Shell_NotifyIconW"), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        private static extern unsafe BOOL Shell_NotifyIcon(NOTIFY_ICON_MESSAGE dwMessage, NOTIFYICONDATAW* lpData);

        /// <summary>
        /// The struct's cbSize must be set to its size before the call, because the shell uses it
        /// to tell which layout it was given. dwMessage chooses whether the icon is added, changed,
        /// removed or given a version.
        /// </summary>
        internal static unsafe BOOL Shell_NotifyIcon(NOTIFY_ICON_MESSAGE dwMessage, in NOTIFYICONDATAW lpData)
        {
            fixed (NOTIFYICONDATAW* lpDataLocal = &lpData)
            {
                return Shell_NotifyIcon(dwMessage, lpDataLocal);
            }
        }

        [DllImport("SHELL32.dll", ExactSpelling = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        private static extern unsafe HRESULT Shell_NotifyIconGetRect(NOTIFYICONIDENTIFIER* identifier, RECT* iconLocation);

        /// <summary>
        /// identifier picks the icon either by hWnd and uID or by guidItem. On success,
        /// iconLocation holds the icon's rectangle in screen coordinates, for example to place a
        /// popup next to it.
        /// </summary>
        internal static unsafe HRESULT Shell_NotifyIconGetRect(in NOTIFYICONIDENTIFIER identifier, out RECT iconLocation)
        {
            fixed (RECT* iconLocationLocal = &iconLocation)
            fixed (NOTIFYICONIDENTIFIER* identifierLocal = &identifier)
            {
                return Shell_NotifyIconGetRect(identifierLocal, iconLocationLocal);
            }
        }
    }
}
