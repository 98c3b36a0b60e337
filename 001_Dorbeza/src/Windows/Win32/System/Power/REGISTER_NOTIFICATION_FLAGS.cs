/*
 * Says what the recipient handle of a power-notification registration is: a window, a service
 * status handle, or a callback. DEVICE_NOTIFY_WINDOW_HANDLE is 0, which makes it the default.
 */
namespace Windows.Win32.System.Power
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum REGISTER_NOTIFICATION_FLAGS : uint
    {
        DEVICE_NOTIFY_SERVICE_HANDLE = 0x00000001,
        DEVICE_NOTIFY_CALLBACK = 0x00000002,
        DEVICE_NOTIFY_WINDOW_HANDLE = 0x00000000,
        DEVICE_NOTIFY_ALL_INTERFACE_CLASSES = 0x00000004,
    }
}
