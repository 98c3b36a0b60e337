/*
 * Wraps CoWaitForMultipleObjects so a span of handles can be waited on. The span and the out index
 * are both pinned, and the span length becomes the handle count. An empty span pins to a null
 * pointer with a count of zero.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32
{
    internal static partial class PInvoke
    {
        [DllImport("OLE32.dll", ExactSpelling = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        private static extern unsafe HRESULT CoWaitForMultipleObjects(uint dwFlags, uint dwTimeout, uint cHandles, HANDLE* pHandles, uint* lpdwindex);

        internal static unsafe HRESULT CoWaitForMultipleObjects(uint dwFlags, uint dwTimeout, ReadOnlySpan<HANDLE> pHandles, out uint lpdwindex)
        {
            fixed (uint* lpdwindexLocal = &lpdwindex)
            fixed (HANDLE* pHandlesLocal = pHandles)
            {
                // On return, lpdwindex holds the index of the handle that ended the wait.
                return CoWaitForMultipleObjects(dwFlags, dwTimeout, (uint)pHandles.Length, pHandlesLocal, lpdwindexLocal);
            }
        }
    }
}
