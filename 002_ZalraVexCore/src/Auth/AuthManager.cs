namespace ZalraVex.Core.Auth
{
    /// <summary>
    /// The native sign-in session handed to the DRM, SDK and downloader initializers.
    /// </summary>
    public readonly record struct AuthManager(nint Handle);

    public enum LoginState
    {
        SignedOut,
        SigningIn,
        SignedIn,
        Pending = SigningIn
    }
}

// Target of the `Auth` alias in SDK.cs and DRM.cs; the types themselves live in ZalraVex.Core.Auth.
namespace ZalraVex.Core.Account.Auth
{
}
