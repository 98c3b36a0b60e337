/*
 * The base COM interface as raw memory: a single vtable pointer, the layout every COM interface
 * pointer shares.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Com
{
    [global::System.Runtime.InteropServices.GuidAttribute("00000000-0000-0000-C000-000000000046")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal unsafe partial struct IUnknown
    {
        private unsafe void** lpVtbl;
    }
}
