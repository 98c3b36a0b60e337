using Dorbeza.Interop;
using Microsoft.Extensions.Logging.Abstractions;
using ZalraVex.Core.Auth;
using ZalraVex.Core.CoreTypes;

namespace Dorbeza.Tests.Interop;

[Collection("ServiceCore")]
public class ZalraVexAuthTests
{
    [Fact]
    public void CallbackLinkSignsInAndSignOutClearsTheSession()
    {
        using var auth = new ZalraVexAuth(NullLogger.Instance);
        var states = new List<LoginState>();
        (string Name, string Id, string Token)? credential = null;
        auth.StateChanged += states.Add;
        auth.CredentialUpdated += (name, id, token) => credential = (name, id, token);

        auth.StartLogin();
        Assert.Equal(CoreResult.Success, auth.DorbezaIdCallbackForward("zalravex://museidcallback?code=4f2a&state=1"));

        Assert.NotNull(credential);
        Assert.False(string.IsNullOrEmpty(credential.Value.Token));
        Assert.Equal(credential.Value.Id, auth.GetId());
        Assert.Equal(credential.Value.Token, auth.GetToken());
        Assert.True(auth.StartLogout());
        Assert.Null(auth.GetId());
        Assert.Null(auth.GetToken());
        Assert.Equal([LoginState.SigningIn, LoginState.SignedIn, LoginState.SignedOut], states);
    }

    [Fact]
    public void LinkWithoutCodeIsRefused()
    {
        using var auth = new ZalraVexAuth(NullLogger.Instance);
        var errors = new List<string>();
        auth.LoginError += errors.Add;
        auth.CredentialUpdated += (_, _, _) => Assert.Fail("no credential expected");

        auth.StartLogin();

        Assert.Equal(CoreResult.Failure, auth.DorbezaIdCallbackForward("zalravex://museidcallback?error=access_denied"));
        Assert.Single(errors);
        Assert.Null(auth.GetToken());
    }

    [Fact]
    public void LinkWithoutSignInInProgressIsRefused()
    {
        using var auth = new ZalraVexAuth(NullLogger.Instance);
        var errors = new List<string>();
        auth.LoginError += errors.Add;
        auth.CancelLogin();

        Assert.Equal(CoreResult.Failure, auth.DorbezaIdCallbackForward("zalravex://museidcallback?code=4f2a"));
        Assert.Single(errors);
        Assert.False(auth.StartLogout());
    }
}
