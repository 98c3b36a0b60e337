using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;
using ZalraVex.Core.Auth;
using ZalraVex.Core.CoreTypes;

using AuthNative = ZalraVex.Core.Auth.Native;

namespace Dorbeza.Interop;

/// <summary>
/// The core's sign-in session. Its events are raised on whatever thread the core calls from.
/// </summary>
public sealed class ZalraVexAuth : IDisposable
{
    private readonly ILogger _logger;

    // Held in fields so the delegates stay reachable while the core holds their function pointers.
    private readonly AuthNative.ZalraVexAuth_login_error_proc _loginErrorCallback;
    private readonly AuthNative.ZalraVexAuth_credential_updated_proc _credentialUpdatedCallback;
    private readonly AuthNative.ZalraVexAuth_state_changed_proc _stateChangedCallback;
    /// <summary>
    /// Reset to default by Dispose. Later calls other than Dispose pass that default handle to the
    /// core.
    /// </summary>
    private AuthManager _auth;

    public event Action<string>? LoginError;
    public event Action<string, string, string>? CredentialUpdated;
    public event Action<LoginState>? StateChanged;

    public unsafe ZalraVexAuth(ILogger logger)
    {
        _logger = logger;
        // Each callback's first argument is the user-data pointer, which is passed as null at
        // create and ignored.
        _loginErrorCallback = (_, message) =>
        {
            _logger.LogWarning("Sign-in error: {Message}", message);
            LoginError?.Invoke(message);
        };
        _credentialUpdatedCallback = (_, name, id, token) => CredentialUpdated?.Invoke(name, id, token);
        _stateChangedCallback = (_, state) => StateChanged?.Invoke(state);
        _auth = AuthNative.ZalraVexAuth_create(_loginErrorCallback, _credentialUpdatedCallback, _stateChangedCallback, null);
    }

    public AuthManager GetNative() => _auth;

    /// <summary>
    /// PtrToStringUTF8 returns null for a null pointer, so these getters give null when the core
    /// has no value.
    /// </summary>
    public string? GetId() => Marshal.PtrToStringUTF8(AuthNative.ZalraVexAuth_getId(_auth));

    public string? GetName() => Marshal.PtrToStringUTF8(AuthNative.ZalraVexAuth_getName(_auth));

    public string? GetPicture() => Marshal.PtrToStringUTF8(AuthNative.ZalraVexAuth_getPicture(_auth));

    public string? GetToken() => Marshal.PtrToStringUTF8(AuthNative.ZalraVexAuth_getToken(_auth));

    public void StartLogin()
    {
        _logger.LogInformation("Starting sign-in");
        AuthNative.ZalraVexAuth_startLogin(_auth);
    }

    public void CancelLogin() => AuthNative.ZalraVexAuth_cancelLogin(_auth);

    public CoreResult DorbezaIdCallbackForward(string uri) => AuthNative.ZalraVexAuth_callbackForward(_auth, uri);

    /// <summary>
    /// Any nonzero answer from the core counts as true.
    /// </summary>
    public bool StartLogout() => AuthNative.ZalraVexAuth_startLogout(_auth) != 0;

    /// <summary>
    /// Gives an empty string, never null, when the core returns no id.
    /// </summary>
    public static string GetSystemId() => Marshal.PtrToStringUTF8(AuthNative.ZalraVexAuth_getSystemId()) ?? string.Empty;

    public void Dispose()
    {
        // A second Dispose does nothing. Clearing the handle means destroy runs at most once.
        if (_auth == default) return;
        AuthNative.ZalraVexAuth_destroy(_auth);
        _auth = default;
    }
}
