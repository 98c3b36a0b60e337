/*
 * Calls vtable slot 0, QueryInterface, and passes this struct's own address as the COM this
 * pointer. The struct must therefore be reached through a pointer to the COM object, never through
 * a copy.
 */
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.UI.Shell
{
    internal unsafe partial struct IShellItem
    {
        private void** lpVtbl;

        internal HRESULT QueryInterface(global::System.Guid* riid, void** ppvObject)
            => ((delegate* unmanaged[Stdcall]<IShellItem*, global::System.Guid*, void**, HRESULT>)lpVtbl[0])((IShellItem*)Unsafe.AsPointer(ref this), riid, ppvObject);
    }
}
