/*
 * Wraps event-object creation and signalling, and the module-handle lookup. CreateEvent turns an
 * optional SECURITY_ATTRIBUTES into either a null pointer or a stack pointer, and wraps the raw
 * handle in an owning SafeFileHandle. SetEvent accepts any SafeHandle and keeps it alive across
 * the native call.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using Windows.Win32.Foundation;
using Windows.Win32.Security;

namespace Windows.Win32
{
    internal static partial class PInvoke
    {
        [DllImport("KERNEL32.dll", ExactSpelling = true, EntryPoint = "CreateEventW", SetLastError = true, CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        private static extern unsafe HANDLE CreateEvent(SECURITY_ATTRIBUTES* lpEventAttributes, BOOL bManualReset, BOOL bInitialState, string? lpName);

        internal static unsafe SafeFileHandle CreateEvent(SECURITY_ATTRIBUTES? lpEventAttributes, BOOL bManualReset, BOOL bInitialState, string? lpName)
        {
            SECURITY_ATTRIBUTES lpEventAttributesLocal = lpEventAttributes ?? default;
            // A null argument passes a null pointer, which gives the default security. Otherwise
            // the address of the local copy is passed, and that copy lives for the whole call.
            HANDLE result = CreateEvent(lpEventAttributes.HasValue ? &lpEventAttributesLocal : null, bManualReset, bInitialState, lpName);
            // On failure the native call returns a null handle, and a wrapper is still built
            // around it, so callers check IsInvalid.
            return new SafeFileHandle((nint)result, ownsHandle: true);
        }

        [DllImport("KERNEL32.dll", ExactSpelling = true, SetLastError = true), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        private static extern BOOL SetEvent(HANDLE hEvent);

        internal static BOOL SetEvent(SafeHandle hEvent)
        {
            bool hEventAddRef = false;
            try
            {
                ArgumentNullException.ThrowIfNull(hEvent);
                // The added reference stops another thread from closing the handle during the
                // call. The flag records whether the reference was taken, so finally releases only
                // what was added, even when ThrowIfNull throws first.
                hEvent.DangerousAddRef(ref hEventAddRef);
                return SetEvent((HANDLE)hEvent.DangerousGetHandle());
            }
            finally
            {
                if (hEventAddRef)
                    hEvent.DangerousRelease();
            }
        }

        [DllImport("KERNEL32.dll", ExactSpelling = true, EntryPoint = "GetModuleHandleW", SetLastError = true, CharSet = CharSet.Unicode), DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
        internal static extern HINSTANCE GetModuleHandle(string? lpModuleName);
    }
}
