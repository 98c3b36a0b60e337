/*
 * Balloon flags for dwInfoFlags. The low four bits, NIIF_ICON_MASK, hold a single icon choice from
 * 0 to 4. The higher bits are options that combine with it; for example, NIIF_WARNING |
 * NIIF_NOSOUND = 0x12.
 */
namespace Windows.Win32.UI.Shell
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum NOTIFY_ICON_INFOTIP_FLAGS : uint
    {
        NIIF_NONE = 0x00000000,
        NIIF_INFO = 0x00000001,
        NIIF_WARNING = 0x00000002,
        NIIF_ERROR = 0x00000003,
        NIIF_USER = 0x00000004,
        NIIF_ICON_MASK = 0x0000000F,
        NIIF_NOSOUND = 0x00000010,
        NIIF_LARGE_ICON = 0x00000020,
        NIIF_RESPECT_QUIET_TIME = 0x00000080,
    }
}
