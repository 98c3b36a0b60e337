/*
 * Native view of the COM bind-context interface. The Guid attribute gives its interface ID, and
 * the struct holds only the vtable pointer that every COM object begins with.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Com
{
    [global::System.Runtime.InteropServices.GuidAttribute("0000000E-0000-0000-C000-000000000046")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("windows5.0")]
    internal unsafe partial struct IBindCtx
    {
        private unsafe void** lpVtbl;
    }
}
