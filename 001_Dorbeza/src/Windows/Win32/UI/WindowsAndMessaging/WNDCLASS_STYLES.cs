/*
 * Class style bits set in WNDCLASSEXW.style and ORed together. For example, CS_HREDRAW |
 * CS_VREDRAW = 0x3 repaints the whole window when its width or height changes. Windows get
 * double-click messages only when CS_DBLCLKS is set.
 */
namespace Windows.Win32.UI.WindowsAndMessaging
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum WNDCLASS_STYLES : uint
    {
        CS_VREDRAW = 0x00000001,
        CS_HREDRAW = 0x00000002,
        CS_DBLCLKS = 0x00000008,
        CS_OWNDC = 0x00000020,
        CS_CLASSDC = 0x00000040,
        CS_PARENTDC = 0x00000080,
        CS_NOCLOSE = 0x00000200,
        CS_SAVEBITS = 0x00000800,
        CS_BYTEALIGNCLIENT = 0x00001000,
        CS_BYTEALIGNWINDOW = 0x00002000,
        CS_GLOBALCLASS = 0x00004000,
        CS_IME = 0x00010000,
        CS_DROPSHADOW = 0x00020000,
    }
}
