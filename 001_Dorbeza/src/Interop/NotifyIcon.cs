/*
 * Shows the app's icon in the Windows notification area through one static instance and routes
 * clicks, key selection and context-menu commands on it to the app. CreateNotifyIcon builds that
 * instance. The constructor resolves services, creates the message window, registers that window
 * for suspend/resume notifications and adds the icon. OnWindowMessageReceived receives the
 * window's messages and dispatches them to CreateIcon or ProcessWindowMessage. The icon is
 * re-added when the badge state or the system theme changes. The context menu is rebuilt when the
 * sampler item is installed, uninstalled or updated, and Dispose tears it all down and clears the
 * instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Win32.SafeHandles;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Theming;
using Dorbeza.Services;
using Sentry;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.System.Power;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Dorbeza.Interop;

internal sealed partial class NotifyIcon : IDisposable {
    /// <summary>
    /// Requests version 4 shell behaviour, under which the low word of the callback's lParam
    /// carries the event code; OnWindowMessageReceived masks it out for that reason.
    /// </summary>
    private const uint NOTIFYICON_VERSION_4 = 4;
    /// <summary>
    /// Callback message id the shell sends to the message window for icon events; it is set as
    /// uCallbackMessage in CreateIcon.
    /// </summary>
    private const uint MESSAGE_ICON_NOTIFY = 1025;

    private readonly string _lightIconPath = "Assets/logo-light.ico";
    private readonly string _darkIconPath = "Assets/logo-dark.ico";

    private readonly string _lightNotificationIconPath = "Assets/logo-notification-light.ico";
    private readonly string _darkNotificationIconPath = "Assets/logo-notification-dark.ico";

    private readonly string _tooltip = "ZalraVex";
    /// <summary>
    /// Together with the window handle, this fixed id names the icon to the shell in add, delete
    /// and rect lookups.
    /// </summary>
    private readonly uint _notifyIconIdentifier = 131586;

    /// <summary>
    /// Only live instance; the static window procedure reaches all state through it.
    /// </summary>
    private static NotifyIcon _instance = null;
    private NOTIFYICONDATAW _notifyIconData;
    private bool _useNotificationIcons = false;
    private readonly HWND _messageWindowHandle;
    private readonly HPOWERNOTIFY _powerNotifyHandle;
    private uint _taskbarRestartMessageId;
    /// <summary>
    /// Set from the result of NIM_ADD, so DestroyIcon skips deleting an icon the shell never
    /// accepted.
    /// </summary>
    private bool _isIconCreated = false;
    private bool _disposing = false;
    private bool _disposed = false;
    private Microsoft.Win32.SafeHandles.SafeFileHandle _iconHandle = null;
    private object _iconCreationLock = new();
    /// <summary>
    /// Null until the menu is first built, either on first show or on a sampler state change.
    /// </summary>
    private DestroyMenuSafeHandle _contextMenuHandle;

    private ILogger<NotifyIcon> _logger;
    private ZalraVexStateManager _stateManager;
    private StartupService _startupService;

    /// <summary>
    /// Replaces any existing instance: disposing it sets _instance to null, so the second check
    /// then constructs a fresh one.
    /// </summary>
    public static void CreateNotifyIcon(IServiceProvider serviceProvider) {
        if (_instance != null) {
            DestroyNotifyIcon();
        }

        if (_instance == null) {
            _instance = new NotifyIcon(serviceProvider);
        }
    }

    public static void DestroyNotifyIcon() {
        if (_instance != null) {
            _instance.Dispose();
        }
    }

    /// <summary>
    /// No-op when there is no instance or the badge state is unchanged; otherwise the icon is
    /// rebuilt with the badge artwork and tooltip suffix.
    /// </summary>
    public static void ShowNotificationBadge(bool showBadge) {
        if (_instance == null) {
            return;
        }

        if (_instance._useNotificationIcons == showBadge) {
            return;
        }

        _instance._useNotificationIcons = showBadge;
        _instance.CreateIcon();
    }

    private NotifyIcon(IServiceProvider serviceProvider) {
        _logger = serviceProvider.GetRequiredService<ILogger<NotifyIcon>>();
        _stateManager = serviceProvider.GetRequiredService<ZalraVexStateManager>();
        _startupService = serviceProvider.GetRequiredService<StartupService>();

        // Removed again in Dispose, so a disposed instance no longer rebuilds menus.
        _stateManager.ItemStateChanged += StateManager_ItemStateChanged;

        _messageWindowHandle = CreateMessageWindow();
        // Handle kept so Dispose can unregister it; Dispose skips a null handle.
        _powerNotifyHandle = PInvoke.RegisterSuspendResumeNotification(
            _messageWindowHandle,
            REGISTER_NOTIFICATION_FLAGS.DEVICE_NOTIFY_WINDOW_HANDLE);
        CreateIcon();
    }

    private void CreateIcon() {
        lock (_iconCreationLock) {
            // Removes the previous icon first, so the NIM_ADD below never targets an id that is
            // already shown.
            DestroyIcon();
            // A dark system theme gets the light artwork and any other theme the dark artwork; the
            // badge flag picks the notification variant of either.
            if (ThemeHelper.GetWindowsSystemTheme() == SystemTheme.Dark) {
                _iconHandle = PInvoke.LoadImage(null,
                    _useNotificationIcons ?
                    _lightNotificationIconPath :
                    _lightIconPath,
                    GDI_IMAGE_TYPE.IMAGE_ICON,
                    0,
                    0,
                    IMAGE_FLAGS.LR_DEFAULTSIZE | IMAGE_FLAGS.LR_LOADFROMFILE | IMAGE_FLAGS.LR_SHARED);
            } else {
                _iconHandle = PInvoke.LoadImage(null,
                    _useNotificationIcons ?
                    _darkNotificationIconPath :
                    _darkIconPath,
                    GDI_IMAGE_TYPE.IMAGE_ICON,
                    0,
                    0,
                    IMAGE_FLAGS.LR_DEFAULTSIZE | IMAGE_FLAGS.LR_LOADFROMFILE | IMAGE_FLAGS.LR_SHARED);
            }

            // With the badge, the tooltip becomes e.g. "ZalraVex (Updates Available)", with the
            // suffix localized.
            var tooltip = _tooltip;
            if (_useNotificationIcons) {
                tooltip += " (" + "Updates Available".Localized() + ")";
            }

            // szTip is a fixed 128-character buffer, so a 140-character tooltip keeps only its
            // first 128 characters.
            if (tooltip.Length > 128) {
                tooltip = tooltip.Substring(0, 128);
            }

            // NIF_SHOWTIP is needed under version 4 for the standard tooltip to appear.
            _notifyIconData = new NOTIFYICONDATAW() {
                cbSize = (uint)Marshal.SizeOf(_notifyIconData),
                uFlags = NOTIFY_ICON_DATA_FLAGS.NIF_MESSAGE | NOTIFY_ICON_DATA_FLAGS.NIF_ICON |
                         NOTIFY_ICON_DATA_FLAGS.NIF_TIP |
                         NOTIFY_ICON_DATA_FLAGS.NIF_SHOWTIP,
                hWnd = _messageWindowHandle,
                uID = _notifyIconIdentifier,
                uCallbackMessage = MESSAGE_ICON_NOTIFY,
                hIcon = (HICON)_iconHandle.DangerousGetHandle(),
                szTip = tooltip,
                Anonymous = new NOTIFYICONDATAW._Anonymous_e__Union() { uVersion = NOTIFYICON_VERSION_4 },
            };

            // NIM_SETVERSION must follow the add, because it applies to an icon that already
            // exists.
            _isIconCreated = PInvoke.Shell_NotifyIcon(NOTIFY_ICON_MESSAGE.NIM_ADD, in _notifyIconData);
            PInvoke.Shell_NotifyIcon(NOTIFY_ICON_MESSAGE.NIM_SETVERSION, in _notifyIconData);
        }
    }

    private void DestroyIcon() {
        if (!_isIconCreated) {
            return;
        }

        // Cleared before the delete, so a repeated call returns early even if the delete fails.
        _isIconCreated = false;
        PInvoke.Shell_NotifyIcon(NOTIFY_ICON_MESSAGE.NIM_DELETE, in _notifyIconData);

        // Errors while releasing the icon handle are ignored so teardown continues.
        try {
            if (_iconHandle is { IsInvalid: false }) {
                _iconHandle.Dispose();
                _iconHandle = null;
            }
        } catch (Exception) { }
    }

    /// <summary>
    /// Only these three reasons for the sampler item rebuild the menu, because they can change the
    /// version it shows.
    /// </summary>
    private void StateManager_ItemStateChanged(object sender, ZalraVexStateManager.ItemStateChangedEventArgs e) {
        if (e.Id == CosmosID.DorbezaSampler && e.Reason is
                 ZalraVexStateManager.ItemStateChangedReason.Installed or
                 ZalraVexStateManager.ItemStateChangedReason.Uninstalled or
                 ZalraVexStateManager.ItemStateChangedReason.Updated) {
            RebuildContextMenu();
        }
    }

    private void RebuildContextMenu() {
        _logger.LogDebug("Rebuilding context menu...");

        if (_contextMenuHandle != null) {
            // The old menu is released before the new one is built.
            _contextMenuHandle.Dispose();
            _contextMenuHandle = null;
        }

        var appVersion = Constants.AppDorbezaVersion;
        // A missing item state falls back to default, which is displayed as "Not Installed".
        var samplerVersion = _stateManager.GetItemState(CosmosID.DorbezaSampler)?.Version ?? default;

        var appVersionString = appVersion == default ? "Not Installed".Localized() : $"{appVersion}";
        var samplerVersionString = samplerVersion == default ? "Not Installed".Localized() : $"{samplerVersion}";

        _contextMenuHandle = PInvoke.CreatePopupMenu_SafeHandle();
        // The two version rows are grayed with command id 0; the ids 50002, 50003 and 50001 below
        // match the constants in ProcessWindowMessage.
        PInvoke.AppendMenu(_contextMenuHandle,
            MENU_ITEM_FLAGS.MF_GRAYED | MENU_ITEM_FLAGS.MF_HELP,
            0,
            $"ZalraVex: {appVersionString}");
        PInvoke.AppendMenu(_contextMenuHandle,
            MENU_ITEM_FLAGS.MF_GRAYED | MENU_ITEM_FLAGS.MF_HELP,
            0,
            $"DorbezaSampler: {samplerVersionString}");
        PInvoke.AppendMenu(_contextMenuHandle, MENU_ITEM_FLAGS.MF_SEPARATOR, 0, null);
        PInvoke.AppendMenu(_contextMenuHandle, MENU_ITEM_FLAGS.MF_BYCOMMAND, 50002, "Open".Localized());
        PInvoke.AppendMenu(_contextMenuHandle, MENU_ITEM_FLAGS.MF_BYCOMMAND, 50003, "Restart".Localized());
        PInvoke.AppendMenu(_contextMenuHandle, MENU_ITEM_FLAGS.MF_BYCOMMAND, 50001, "Quit".Localized());
    }

    /// <summary>
    /// Native code calls this static procedure directly, so it reaches state through _instance;
    /// messages arriving with no instance only get default processing.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static LRESULT OnWindowMessageReceived(HWND hWnd, uint messageId, WPARAM wParam, LPARAM lParam) {
        if (_instance != null) {
            if (messageId == _instance._taskbarRestartMessageId) {
                // When the taskbar is recreated, the icon needs to be added back to the notification area.
                _instance._isIconCreated = false;
                _instance.CreateIcon();
            }

            // A menu click sends WM_COMMAND with the item id in the low word of wParam and zero in
            // the high word, so the whole value equals the id.
            if (messageId == PInvoke.WM_COMMAND)
                _instance.ProcessWindowMessage((uint)wParam.Value);

            if (messageId == MESSAGE_ICON_NOTIFY)
                _instance.ProcessWindowMessage((uint)lParam.Value & 0xFFFF);

            // A change of the ImmersiveColorSet setting signals a theme switch; recreating the
            // icon picks the matching artwork.
            if (messageId == PInvoke.WM_SETTINGCHANGE &&
                Marshal.PtrToStringAuto(lParam) == "ImmersiveColorSet")
            {
                _instance.CreateIcon();
            }
        }

        // Default processing runs for every message, including those handled above.
        return PInvoke.DefWindowProc(hWnd, messageId, wParam, lParam);
    }

    /// <summary>
    /// Returns the icon's screen rectangle; a failing HRESULT throws instead of returning an empty
    /// rect.
    /// </summary>
    private RECT GetNotifyIconLocation() {
        var notifyIconID = new NOTIFYICONIDENTIFIER() {
            uID = _notifyIconIdentifier,
            hWnd = _messageWindowHandle
        };
        notifyIconID.cbSize = (uint)Marshal.SizeOf(notifyIconID);
        var result = PInvoke.Shell_NotifyIconGetRect(notifyIconID, out var rect);
        result.ThrowOnFailure();
        return rect;
    }

    /// <summary>
    /// The parameter is either a menu command id or an icon event code; values matching no case are
    /// ignored.
    /// </summary>
    private unsafe void ProcessWindowMessage(uint param) {
        const int CONTEXT_MSG_OPEN = 50002;
        const int CONTEXT_MSG_RESTART = 50003;
        const int CONTEXT_MSG_QUIT = 50001;
        const int MESSAGE_ICON_CONTEXT = 123;
        const int MESSAGE_LBUTTONUP = 514;
        const int MESSAGE_RBUTTONUP = 517;
        const int MESSAGE_ICON_KEYSELECT = 1025;

        switch (param) {
            case CONTEXT_MSG_QUIT:
                SentrySdk.AddBreadcrumb(message: "NotifyIcon CONTEXT_MSG_QUIT", category: "notify_icon.quit");
                _startupService.QuitApplication();
                break;
            case CONTEXT_MSG_RESTART:
                SentrySdk.AddBreadcrumb(message: "NotifyIcon CONTEXT_MSG_RESTART", category: "notify_icon.restart");
                _startupService.RestartApplication();
                break;
            case CONTEXT_MSG_OPEN:
            case MESSAGE_LBUTTONUP:
            // Same value as MESSAGE_ICON_NOTIFY, but it arrives here as the event code taken from
            // lParam's low word.
            case MESSAGE_ICON_KEYSELECT:
                SentrySdk.AddBreadcrumb(message: "NotifyIcon CONTEXT_MSG_OPEN", category: "notify_icon.open");
                App.Current.DorbezaWindow?.ActivateWindowWithDefaultArguments();
                break;
            case MESSAGE_ICON_CONTEXT:
                // A keyboard-invoked menu has no useful cursor position, so it opens at the icon's
                // top-left corner.
                var notifyIconPos = GetNotifyIconLocation();
                var pos = new System.Drawing.Point(notifyIconPos.left, notifyIconPos.top);
                ShowContextMenu(pos);
                break;
            case MESSAGE_RBUTTONUP:
                // A right-click opens the menu at the current cursor position.
                PInvoke.GetCursorPos(out var rightClickPoint);
                ShowContextMenu(rightClickPoint);
                break;
        }
    }

    private void ShowContextMenu(System.Drawing.Point p) {
        // Bringing the owner to the foreground before tracking, then posting message 0 (WM_NULL)
        // afterwards, is the documented Win32 pattern that lets the popup close when the user
        // clicks elsewhere.
        PInvoke.SetForegroundWindow(_messageWindowHandle);

        // No TPM flags are set, so a chosen item comes back to the window as WM_COMMAND and
        // through OnWindowMessageReceived.
        var context_style = 0u;

        if (_contextMenuHandle == null) {
            RebuildContextMenu();
        }

        PInvoke.TrackPopupMenuEx(_contextMenuHandle, context_style, p.X, p.Y, _messageWindowHandle, null);
        PInvoke.PostMessage(_messageWindowHandle, 0, new(0), new(0));
    }

    /// <summary>
    /// The _disposing flag stops re-entrant calls, and _disposed stops repeated ones.
    /// </summary>
    public void Dispose() {
        if (_disposing || _disposed) {
            return;
        }

        try {
            _disposing = true;
            _stateManager.ItemStateChanged -= StateManager_ItemStateChanged;
            _contextMenuHandle?.Dispose();
            if (!_powerNotifyHandle.IsNull) {
                PInvoke.UnregisterSuspendResumeNotification(_powerNotifyHandle);
            }

            // The message window is destroyed before the icon is deleted; DestroyIcon still uses
            // the stored icon data.
            PInvoke.DestroyWindow(_messageWindowHandle);
            DestroyIcon();
            _instance = null;
        } finally {
            // Runs even if a teardown step throws; the object then counts as disposed and the
            // finalizer is suppressed.
            _disposing = false;
            _disposed = true;
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Finalizer path for an instance that was never disposed explicitly.
    /// </summary>
    ~NotifyIcon() {
        Dispose();
    }
}
