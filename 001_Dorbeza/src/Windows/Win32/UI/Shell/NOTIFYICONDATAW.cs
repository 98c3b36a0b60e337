/*
 * Holds the data Shell_NotifyIcon reads to add, change or remove a notification-area icon. cbSize
 * must hold the struct size, and uFlags marks which fields are valid; for example, szTip is used
 * only when NIF_TIP is set.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.UI.Shell
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct NOTIFYICONDATAW
    {
        internal uint cbSize;
        internal global::Windows.Win32.Foundation.HWND hWnd;
        internal uint uID;
        internal NOTIFY_ICON_DATA_FLAGS uFlags;
        internal uint uCallbackMessage;
        internal global::Windows.Win32.UI.WindowsAndMessaging.HICON hIcon;
        internal global::Windows.Win32.__char_128 szTip;
        internal uint dwState;
        internal uint dwStateMask;
        internal global::Windows.Win32.__char_256 szInfo;
        /// <summary>
        /// uTimeout and uVersion occupy the same four bytes, so setting one overwrites the other.
        /// With NIM_SETVERSION the value is read as uVersion.
        /// </summary>
        internal _Anonymous_e__Union Anonymous;
        internal global::Windows.Win32.__char_64 szInfoTitle;
        internal NOTIFY_ICON_INFOTIP_FLAGS dwInfoFlags;
        /// <summary>
        /// When NIF_GUID is set in uFlags, this identifies the icon in place of hWnd plus uID.
        /// </summary>
        internal global::System.Guid guidItem;
        internal global::Windows.Win32.UI.WindowsAndMessaging.HICON hBalloonIcon;

        [StructLayout(LayoutKind.Explicit)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
        internal partial struct _Anonymous_e__Union
        {
            [FieldOffset(0)]
            internal uint uTimeout;
            [FieldOffset(0)]
            internal uint uVersion;
        }
    }
}
