/*
 * Gathers the user-interface imports for windows, popup menus, message boxes, DPI and
 * suspend/resume notices. A window class is registered first with RegisterClassEx, and
 * CreateWindowEx then names that class. Menus are built with CreatePopupMenu_SafeHandle and
 * AppendMenu and shown with TrackPopupMenuEx. The SafeHandle overloads add a reference around each
 * native call and release it in finally. The wrappers that return handles give ownership to a
 * SafeHandle at once.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.System.Power;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Windows.Win32
{
    internal static partial class PInvoke
    {
        /// <summary>
        /// WM_COMMAND carries the id of the chosen menu item in the low word of wParam, which is
        /// the uIDNewItem passed to AppendMenu.
        /// </summary>
        internal const uint WM_SETTINGCHANGE = 26U;
        internal const uint WM_COMMAND = 273U;

        /// <summary>
        /// Calling this on the owner window before TrackPopupMenuEx lets the popup menu close when
        /// the user clicks outside it.
        /// </summary>
        [DllImport("USER32.dll", ExactSpelling = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern BOOL SetForegroundWindow(HWND hWnd);

        [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern HWND SetActiveWindow(HWND hWnd);

        [DllImport("USER32.dll", ExactSpelling = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern BOOL ShowWindow(HWND hWnd, SHOW_WINDOW_CMD nCmdShow);

        [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern BOOL DestroyWindow(HWND hWnd);

        [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern BOOL DestroyMenu(HMENU hMenu);

        [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "DefWindowProcW"), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern LRESULT DefWindowProc(HWND hWnd, uint Msg, WPARAM wParam, LPARAM lParam);

        /// <summary>
        /// The message is queued and the call returns at once, without waiting for it to be
        /// handled. A false result means it was not queued.
        /// </summary>
        [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "PostMessageW", SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern BOOL PostMessage(HWND hWnd, uint Msg, WPARAM wParam, LPARAM lParam);

        /// <summary>
        /// Fills in the cursor position in screen coordinates, which is the form TrackPopupMenuEx
        /// expects for x and y.
        /// </summary>
        [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern BOOL GetCursorPos(out global::System.Drawing.Point lpPoint);

        /// <summary>
        /// Returns 96 at 100% scaling, so the scale factor is the result divided by 96; for
        /// example, 144 / 96 = 1.5. It returns 0 for an invalid window.
        /// </summary>
        [DllImport("USER32.dll", ExactSpelling = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern uint GetDpiForWindow(HWND hwnd);

        /// <summary>
        /// Returns the same message id for the same string in every process, or 0 on failure. This
        /// lets separate windows agree on a message number.
        /// </summary>
        [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "RegisterWindowMessageW", SetLastError = true, CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern uint RegisterWindowMessage(string lpString);

        [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "RegisterClassExW", SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        private static extern unsafe ushort RegisterClassEx(WNDCLASSEXW* param0);

        /// <summary>
        /// Returns the class atom, or 0 on failure. The struct's cbSize must equal its size, and
        /// its lpszClassName must be readable for the call.
        /// </summary>
        internal static unsafe ushort RegisterClassEx(in WNDCLASSEXW param0)
        {
            fixed (WNDCLASSEXW* param0Local = &param0)
            {
                return RegisterClassEx(param0Local);
            }
        }

        /// <summary>
        /// lpClassName must name a class registered earlier in this process. A null HWND means
        /// failure, and the error code can be read with Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "CreateWindowExW", SetLastError = true, CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern unsafe HWND CreateWindowEx(WINDOW_EX_STYLE dwExStyle, string? lpClassName, string? lpWindowName, WINDOW_STYLE dwStyle, int X, int Y, int nWidth, int nHeight, HWND hWndParent, HMENU hMenu, HINSTANCE hInstance, void* lpParam);

        [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "MessageBoxW", SetLastError = true, CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern MESSAGEBOX_RESULT MessageBox(HWND hWnd, string? lpText, string? lpCaption, MESSAGEBOX_STYLE uType);

        [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "CreatePopupMenu", SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern HMENU CreatePopupMenu();

        /// <summary>
        /// The raw handle is wrapped at once with ownsHandle set to true, so the menu's lifetime
        /// belongs to the returned DestroyMenuSafeHandle. A failed create still returns a wrapper,
        /// around a null handle.
        /// </summary>
        internal static DestroyMenuSafeHandle CreatePopupMenu_SafeHandle()
            => new DestroyMenuSafeHandle((nint)CreatePopupMenu(), ownsHandle: true);

        [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "AppendMenuW", SetLastError = true, CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        private static extern BOOL AppendMenu(HMENU hMenu, MENU_ITEM_FLAGS uFlags, nuint uIDNewItem, string? lpNewItem);

        /// <summary>
        /// Adds one item. uIDNewItem is the id that WM_COMMAND later reports, and a null lpNewItem
        /// goes with MF_SEPARATOR.
        /// </summary>
        internal static BOOL AppendMenu(SafeHandle hMenu, MENU_ITEM_FLAGS uFlags, nuint uIDNewItem, string? lpNewItem)
        {
            bool hMenuAddRef = false;
            try
            {
                ArgumentNullException.ThrowIfNull(hMenu);
                hMenu.DangerousAddRef(ref hMenuAddRef);
                return AppendMenu((HMENU)hMenu.DangerousGetHandle(), uFlags, uIDNewItem, lpNewItem);
            }
            finally
            {
                if (hMenuAddRef)
                    hMenu.DangerousRelease();
            }
        }

        [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        private static extern unsafe BOOL TrackPopupMenuEx(HMENU hMenu, uint uFlags, int x, int y, HWND hwnd, TPMPARAMS* lptpm);

        /// <summary>
        /// A null lptpm passes a null pointer, so no area is kept clear; otherwise the local copy's
        /// address is passed. Unless TPM_RETURNCMD is in uFlags, the result only reports success,
        /// and the chosen item arrives as WM_COMMAND at hwnd.
        /// </summary>
        internal static unsafe BOOL TrackPopupMenuEx(SafeHandle hMenu, uint uFlags, int x, int y, HWND hwnd, TPMPARAMS? lptpm)
        {
            bool hMenuAddRef = false;
            try
            {
                ArgumentNullException.ThrowIfNull(hMenu);
                hMenu.DangerousAddRef(ref hMenuAddRef);
                TPMPARAMS lptpmLocal = lptpm ?? default;
                return TrackPopupMenuEx((HMENU)hMenu.DangerousGetHandle(), uFlags, x, y, hwnd, lptpm.HasValue ? &lptpmLocal : null);
            }
            finally
            {
                if (hMenuAddRef)
                    hMenu.DangerousRelease();
            }
        }

        [DllImport("USER32.dll", ExactSpelling = true, EntryPoint = "LoadImageW", SetLastError = true, CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        private static extern HANDLE LoadImage(HINSTANCE hInst, string name, GDI_IMAGE_TYPE type, int cx, int cy, IMAGE_FLAGS fuLoad);

        /// <summary>
        /// A null hInst passes a null instance, as used with LR_LOADFROMFILE or for system images.
        /// The reference is taken only when hInst is given, and finally releases it only if the
        /// flag says it was taken. The result is wrapped in a SafeFileHandle with ownsHandle set to
        /// true.
        /// </summary>
        internal static global::Microsoft.Win32.SafeHandles.SafeFileHandle LoadImage(SafeHandle? hInst, string name, GDI_IMAGE_TYPE type, int cx, int cy, IMAGE_FLAGS fuLoad)
        {
            bool hInstAddRef = false;
            try
            {
                HINSTANCE hInstLocal = default;
                if (hInst is not null)
                {
                    hInst.DangerousAddRef(ref hInstAddRef);
                    hInstLocal = (HINSTANCE)hInst.DangerousGetHandle();
                }

                HANDLE result = LoadImage(hInstLocal, name, type, cx, cy, fuLoad);
                return new global::Microsoft.Win32.SafeHandles.SafeFileHandle((nint)result, ownsHandle: true);
            }
            finally
            {
                if (hInstAddRef)
                    hInst!.DangerousRelease();
            }
        }

        /// <summary>
        /// The returned handle must later be passed to UnregisterSuspendResumeNotification. With
        /// DEVICE_NOTIFY_WINDOW_HANDLE, hRecipient is a window, and that window then receives
        /// WM_POWERBROADCAST.
        /// </summary>
        [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern HPOWERNOTIFY RegisterSuspendResumeNotification(HANDLE hRecipient, REGISTER_NOTIFICATION_FLAGS Flags);

        [DllImport("USER32.dll", ExactSpelling = true, SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern BOOL UnregisterSuspendResumeNotification(HPOWERNOTIFY Handle);
    }
}
