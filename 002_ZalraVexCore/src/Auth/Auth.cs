using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using ZalraVex.Core.CoreTypes;

namespace ZalraVex.Core.Auth;

/// <summary>
/// Native interop of the core's sign-in session: the AuthManager the DRM, SDK and downloader are started with.
/// </summary>
public static partial class Native
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ZalraVexAuth_login_error_proc(
        void* data,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string message
    );

    /// <summary>
    /// Called when a sign-in completes or the token is renewed; an empty id means the credentials were cleared.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ZalraVexAuth_credential_updated_proc(
        void* data,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string name,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string id,
        [MarshalUsing(typeof(Utf8StringMarshaller))] string token
    );

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void ZalraVexAuth_state_changed_proc(void* data, LoginState state);

    /// <summary>
    /// The three delegates must stay reachable until ZalraVexAuth_destroy returns.
    /// </summary>
    [LibraryImport("ServiceCore")]
    [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    public static unsafe partial AuthManager ZalraVexAuth_create(
        ZalraVexAuth_login_error_proc login_error_callback,
        ZalraVexAuth_credential_updated_proc credential_updated_callback,
        ZalraVexAuth_state_changed_proc state_changed_callback,
        void* data
    );

    [LibraryImport("ServiceCore")]
    [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    public static partial void ZalraVexAuth_destroy(AuthManager auth);

    [LibraryImport("ServiceCore")]
    [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    public static partial void ZalraVexAuth_startLogin(AuthManager auth);

    [LibraryImport("ServiceCore")]
    [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    public static partial void ZalraVexAuth_cancelLogin(AuthManager auth);

    /// <summary>
    /// Hands the sign-in callback link to the core, which completes the sign-in started by ZalraVexAuth_startLogin.
    /// </summary>
    [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf8)]
    [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    public static partial CoreResult ZalraVexAuth_callbackForward(AuthManager auth, string uri);

    /// <summary>
    /// Returns nonzero when a session was ended.
    /// </summary>
    [LibraryImport("ServiceCore")]
    [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    public static partial int ZalraVexAuth_startLogout(AuthManager auth);

    /// <summary>
    /// The session getters return core-owned UTF-8 strings, or null when no one is signed in; the caller must not free them.
    /// </summary>
    [LibraryImport("ServiceCore")]
    [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    public static partial nint ZalraVexAuth_getId(AuthManager auth);

    [LibraryImport("ServiceCore")]
    [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    public static partial nint ZalraVexAuth_getName(AuthManager auth);

    [LibraryImport("ServiceCore")]
    [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    public static partial nint ZalraVexAuth_getPicture(AuthManager auth);

    [LibraryImport("ServiceCore")]
    [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    public static partial nint ZalraVexAuth_getToken(AuthManager auth);

    [LibraryImport("ServiceCore")]
    [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
    public static partial nint ZalraVexAuth_getSystemId();
}
