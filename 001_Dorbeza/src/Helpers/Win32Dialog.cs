using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;

namespace Dorbeza.Helpers;

/// <summary>
/// Plain system message boxes, for when no XAML window can show a dialog (start-up errors).
/// </summary>
public static class Win32Dialog
{
    public static void ShowError(string title, string text)
        => PInvoke.MessageBox(HWND.Null, text, title, MESSAGEBOX_STYLE.MB_OK | MESSAGEBOX_STYLE.MB_ICONERROR | MESSAGEBOX_STYLE.MB_SETFOREGROUND);

    public static void ShowWarning(string title, string text)
        => PInvoke.MessageBox(HWND.Null, text, title, MESSAGEBOX_STYLE.MB_OK | MESSAGEBOX_STYLE.MB_ICONWARNING | MESSAGEBOX_STYLE.MB_SETFOREGROUND);
}
