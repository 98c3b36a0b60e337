/*
 * AppendMenu item flags. MF_BYCOMMAND, MF_ENABLED, MF_STRING and MF_UNCHECKED are all 0, the state
 * when no bit is set, so HasFlag is always true for them. MF_HELP and MF_RIGHTJUSTIFY share
 * 0x4000.
 */
namespace Windows.Win32.UI.WindowsAndMessaging
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum MENU_ITEM_FLAGS : uint
    {
        MF_BYCOMMAND = 0x00000000,
        MF_BYPOSITION = 0x00000400,
        MF_BITMAP = 0x00000004,
        MF_CHECKED = 0x00000008,
        MF_DISABLED = 0x00000002,
        MF_ENABLED = 0x00000000,
        MF_GRAYED = 0x00000001,
        MF_MENUBARBREAK = 0x00000020,
        MF_MENUBREAK = 0x00000040,
        MF_OWNERDRAW = 0x00000100,
        MF_POPUP = 0x00000010,
        MF_SEPARATOR = 0x00000800,
        MF_STRING = 0x00000000,
        MF_UNCHECKED = 0x00000000,
        MF_HELP = 0x00004000,
        MF_RIGHTJUSTIFY = 0x00004000,
    }
}
