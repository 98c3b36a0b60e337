/*
 * Calls two IShellItem2 methods through fixed vtable slots: 3 for BindToHandler and 17 for
 * GetString. Each call passes the struct's own address as this and throws when the HRESULT reports
 * failure. A copy of the struct would pass the wrong address, so it is used only through pointers.
 */
using System.Runtime.CompilerServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.UI.Shell
{
    internal unsafe partial struct IShellItem2
    {
        private void** lpVtbl;

        internal void BindToHandler(global::Windows.Win32.System.Com.IBindCtx* pbc, global::System.Guid* bhid, global::System.Guid* riid, void** ppv)
            => ((delegate* unmanaged[Stdcall]<IShellItem2*, global::Windows.Win32.System.Com.IBindCtx*, global::System.Guid*, global::System.Guid*, void**, HRESULT>)lpVtbl[3])((IShellItem2*)Unsafe.AsPointer(ref this), pbc, bhid, riid, ppv).ThrowOnFailure();

        /// <summary>
        /// The string written to ppsz is allocated by the object, and the caller frees it with
        /// CoTaskMemFree.
        /// </summary>
        internal void GetString(PropertiesSystem.PROPERTYKEY* key, PWSTR* ppsz)
            => ((delegate* unmanaged[Stdcall]<IShellItem2*, PropertiesSystem.PROPERTYKEY*, PWSTR*, HRESULT>)lpVtbl[17])((IShellItem2*)Unsafe.AsPointer(ref this), key, ppsz).ThrowOnFailure();
    }
}
