/*
 * MessageBox style bits, where one button set, one icon and any options are ORed together; for
 * example, MB_YESNO | MB_ICONQUESTION = 0x24. Several icon names are aliases of the same value,
 * such as MB_ICONWARNING and MB_ICONEXCLAMATION.
 */
namespace Windows.Win32.UI.WindowsAndMessaging
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum MESSAGEBOX_STYLE : uint
    {
        MB_OK = 0x00000000,
        MB_OKCANCEL = 0x00000001,
        MB_YESNO = 0x00000004,
        MB_ICONHAND = 0x00000010,
        MB_ICONQUESTION = 0x00000020,
        MB_ICONEXCLAMATION = 0x00000030,
        MB_ICONASTERISK = 0x00000040,
        MB_ICONWARNING = 0x00000030,
        MB_ICONERROR = 0x00000010,
        MB_ICONINFORMATION = 0x00000040,
        MB_SYSTEMMODAL = 0x00001000,
        MB_SETFOREGROUND = 0x00010000,
        MB_TOPMOST = 0x00040000,
    }
}
