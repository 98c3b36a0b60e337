/*
 * Service type flags. The combined values are unions of single bits. For example, SERVICE_DRIVER
 * 0x0B is kernel 0x1 | file system 0x2 | recognizer 0x8, and SERVICE_WIN32 0x30 is own process
 * 0x10 | share process 0x20.
 */
namespace Windows.Win32.System.Services
{
    [global::System.FlagsAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum ENUM_SERVICE_TYPE : uint
    {
        SERVICE_DRIVER = 0x0000000B,
        SERVICE_KERNEL_DRIVER = 0x00000001,
        SERVICE_FILE_SYSTEM_DRIVER = 0x00000002,
        SERVICE_ADAPTER = 0x00000004,
        SERVICE_RECOGNIZER_DRIVER = 0x00000008,
        SERVICE_WIN32_OWN_PROCESS = 0x00000010,
        SERVICE_WIN32_SHARE_PROCESS = 0x00000020,
        SERVICE_WIN32 = 0x00000030,
        SERVICE_INTERACTIVE_PROCESS = 0x00000100,
        SERVICE_USER_OWN_PROCESS = 0x00000050,
        SERVICE_USER_SHARE_PROCESS = 0x00000060,
    }
}
