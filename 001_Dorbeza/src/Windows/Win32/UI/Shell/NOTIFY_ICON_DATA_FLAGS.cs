/*
 * Bits in NOTIFYICONDATAW.uFlags that mark which fields are valid. They combine; for example,
 * NIF_MESSAGE | NIF_ICON | NIF_TIP = 0x7 covers the callback message, the icon and the tooltip.
 */
namespace Windows.Win32.UI.Shell
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum NOTIFY_ICON_DATA_FLAGS : uint
    {
        NIF_MESSAGE = 0x00000001,
        NIF_ICON = 0x00000002,
        NIF_TIP = 0x00000004,
        NIF_STATE = 0x00000008,
        NIF_INFO = 0x00000010,
        NIF_GUID = 0x00000020,
        NIF_REALTIME = 0x00000040,
        NIF_SHOWTIP = 0x00000080,
    }
}
