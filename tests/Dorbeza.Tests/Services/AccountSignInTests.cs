/*
 * Exercises sign-in through AccountManager and ZalraVexAuth against the store server started by
 * StoreServices. A callback link with a code signs in, and later store requests carry the user. A
 * link without a code fails with a LoginFailed message. A session created before the program
 * starts is used by its first requests. Every test signs out in finally so the next test starts
 * signed out.
 */
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Interop;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Microsoft.Extensions.Logging.Abstractions;
using ZalraVex.Core.CoreTypes;

namespace Dorbeza.Tests.Services;

// The core's sign-in session is one for the process, as are the other stand-in tests of the "ServiceCore" collection.
[Collection("ServiceCore")]
public class AccountSignInTests
{
    [Fact]
    public async Task CallbackLinkWithACodeSignsInTheStoreRequestsCarryTheTokenAndSignOutClearsIt()
    {
        await using var app = await StoreServices.StartAsync();
        // UserOfNext is taken before sign-in and resolves with the user seen on the next
        // WalletBalance request, which follows the login.
        var walletUser = app.UserOfNext("WalletBalance");
        var account = app.Get<AccountManager>();
        try
        {
            account.StartLogin();
            // StartLogin comes first so a login is in progress when the link arrives, and the
            // forward returns true for a link carrying a code.
            Assert.True(account.DorbezaIdCallbackForward("zalravex://museidcallback?code=4f2a&state=1"));

            Assert.Equal("local-user", await walletUser.WaitAsync(StoreServices.Timeout));
            Assert.True(account.IsLoggedIn);
            Assert.Equal("local-user", account.User.Id);

            account.StartLogout();
            Assert.False(account.IsLoggedIn);
            // After logout the core holds no token, so later store requests go unsigned.
            Assert.Null(account.CoreAuth.GetToken());
        }
        finally
        {
            // This runs again in finally so that a failed assertion still leaves the shared
            // session signed out.
            account.StartLogout();
        }
    }

    [Fact]
    public async Task CallbackLinkWithoutACodeIsRefused()
    {
        await using var app = await StoreServices.StartAsync();
        var account = app.Get<AccountManager>();
        // RunContinuationsAsynchronously keeps the awaiting test from resuming inside the
        // messenger's handler.
        var failure = new TaskCompletionSource<string?>(TaskCreationOptions.RunContinuationsAsynchronously);
        var recipient = new object();
        WeakReferenceMessenger.Default.Register<object, UserStateChangedMessage>(recipient, (_, m) =>
        {
            // TrySetResult tolerates repeated LoginFailed messages and keeps the first ExtraInfo.
            if (m.Reason == UserStateChangedReason.LoginFailed) failure.TrySetResult(m.ExtraInfo);
        });
        try
        {
            account.StartLogin();

            Assert.False(account.DorbezaIdCallbackForward("zalravex://museidcallback?error=access_denied"));
            Assert.False(string.IsNullOrEmpty(await failure.Task.WaitAsync(StoreServices.Timeout)));
            Assert.False(account.IsLoggedIn);
        }
        finally
        {
            WeakReferenceMessenger.Default.UnregisterAll(recipient);
        }
    }

    [Fact]
    public async Task ASessionRestoredAtStartSignsItsFirstRequests()
    {
        // A separate ZalraVexAuth signs in and is disposed before the program starts, so any
        // session the program sees comes from the core's process-wide state.
        using (var auth = new ZalraVexAuth(NullLogger.Instance))
        {
            auth.StartLogin();
            Assert.Equal(CoreResult.Success, auth.DorbezaIdCallbackForward("zalravex://museidcallback?code=4f2a"));
        }
        await using var app = await StoreServices.StartAsync();
        // Both watchers are set up right after start, before the first requests, so they catch the
        // user of those requests.
        var licensesUser = app.UserOfNext("CustomerLicenses");
        var walletUser = app.UserOfNext("WalletBalance");
        var account = app.Get<AccountManager>();
        try
        {
            Assert.Equal("local-user", await licensesUser.WaitAsync(StoreServices.Timeout));
            Assert.Equal("local-user", await walletUser.WaitAsync(StoreServices.Timeout));
        }
        finally
        {
            account.StartLogout();
        }
    }
}
