using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Dorbeza.Interop;

internal sealed partial class NotifyIcon {
    private const string MessageWindowClassName = "ZalraVexNotifyIconWindow";

    /// <summary>
    /// A hidden top-level window (not message-only, so it also gets the TaskbarCreated broadcast)
    /// that receives the icon's callback messages through OnWindowMessageReceived.
    /// </summary>
    private unsafe HWND CreateMessageWindow() {
        _taskbarRestartMessageId = PInvoke.RegisterWindowMessage("TaskbarCreated");
        var instance = PInvoke.GetModuleHandle(null);
        fixed (char* className = MessageWindowClassName) {
            PInvoke.RegisterClassEx(new WNDCLASSEXW {
                cbSize = (uint)sizeof(WNDCLASSEXW),
                lpfnWndProc = &OnWindowMessageReceived,
                hInstance = instance,
                lpszClassName = className,
            });
        }

        return PInvoke.CreateWindowEx(0, MessageWindowClassName, _tooltip, 0, 0, 0, 0, 0, default, default, instance, null);
    }
}
