/*
 * Mirrors the Win32 SECURITY_ATTRIBUTES struct, whose nLength must hold the struct's byte size
 * before native code reads it.
 */
namespace Windows.Win32.Security
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct SECURITY_ATTRIBUTES
    {
        internal uint nLength;
        internal unsafe void* lpSecurityDescriptor;
        internal global::Windows.Win32.Foundation.BOOL bInheritHandle;
    }
}
