/*
 * LoadImage options, combined with OR. LR_DEFAULTCOLOR is 0 and adds nothing. With LR_SHARED the
 * system keeps the loaded image, and the caller must not destroy it.
 */
namespace Windows.Win32.UI.WindowsAndMessaging
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum IMAGE_FLAGS : uint
    {
        LR_CREATEDIBSECTION = 0x00002000,
        LR_DEFAULTCOLOR = 0x00000000,
        LR_DEFAULTSIZE = 0x00000040,
        LR_LOADFROMFILE = 0x00000010,
        LR_LOADMAP3DCOLORS = 0x00001000,
        LR_LOADTRANSPARENT = 0x00000020,
        LR_MONOCHROME = 0x00000001,
        LR_SHARED = 0x00008000,
        LR_VGACOLOR = 0x00000080,
    }
}
