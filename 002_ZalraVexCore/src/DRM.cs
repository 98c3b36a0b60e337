using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Auth = ZalraVex.Core.Account.Auth;

namespace ZalraVex.Core;

/// <summary>
/// Represents the DRM class.
///
/// Exports the native interop signatures for the DRM API.
/// </summary>
public partial class DRM
{
    public static partial class Native
    {
        /// <summary>
        /// Starts the copy protection layer with the same AuthManager session object the SDK
        /// receives. The auth instance must be fully set up before this call, since native code may
        /// use it straight away.
        /// </summary>
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
        public static partial void ZalraVexDrm_Initialize(Auth.AuthManager auth);

        /// <summary>
        /// Stops the copy protection layer. Pair each call with one ZalraVexDrm_Initialize and keep
        /// the AuthManager alive until this returns.
        /// </summary>
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
        public static partial void ZalraVexDrm_Finalize();
    }
}
