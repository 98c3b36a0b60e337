/*
 * Tests the support modal against the in-process store server: each test starts a store host,
 * resolves the view model from it, calls OnDisplay with a product, a view and a flag, sets
 * MessageText and runs SendCommand. The outcome is read from ErrorInfo and Messages on the view
 * model and from what the server's Store recorded.
 */
using System.Runtime.InteropServices;
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Services;
using Dorbeza.Tests.Services;
using Dorbeza.ViewModels.Modals;

namespace Dorbeza.Tests.Shell;

[Collection("ServiceCore")]
public class SupportRequestTests
{
    [Fact]
    public async Task ASupportRequestCarriesTheMessageTheProductAndWhatTheProgramKnowsOfTheSystem()
    {
        await using var app = await StoreServices.StartAsync();
        var viewModel = app.Get<SupportModalViewModel>();
        viewModel.OnDisplay(new SupportModalViewModel.SupportModalArgs(new CosmosID(ProductType.Application, "app-loopkit"), SupportModalViewModel.View.CustomerSupport, false));
        viewModel.MessageText = "The app does not start.";

        await viewModel.SendCommand.ExecuteAsync(null);

        Assert.Null(viewModel.ErrorInfo);
        // Exactly two messages: the user's own first, then one that is not from the user.
        Assert.Equal([true, false], viewModel.Messages.Select(m => m.IsFromUser));
        var request = Assert.Single(app.Server.Store.SupportRequests);
        Assert.Equal("The app does not start.", (string?)request["message"]);
        Assert.Equal("app-loopkit", (string?)request["product"]?["productId"]);
        var systemInfo = request["systemInfo"];
        Assert.Equal(Constants.AppVersion, (string?)systemInfo?["hub"]);
        // The "os" field is one string that holds the platform version, the OS architecture and
        // the system locale.
        Assert.Contains(Constants.PlatformVersion.ToString(), (string?)systemInfo?["os"]);
        Assert.Contains(RuntimeInformation.OSArchitecture.ToString(), (string?)systemInfo?["os"]);
        Assert.Contains(L.SystemLanguage.Locale, (string?)systemInfo?["os"]);
    }

    [Fact]
    public async Task CancellingCancelsTheProductsSubscriptionAndSendsNothingForALicenceBoughtOutright()
    {
        await using var app = await StoreServices.StartSignedInAsync();
        var account = app.Get<AccountManager>();
        var mixbus = new CosmosID(ProductType.Plugin, "plg-mixbus");
        var strings = new CosmosID(ProductType.Library, "lib-strings");
        // The licences bought and, as only a test may, paid.
        Assert.True((await account.PurchaseLicenseAsync(mixbus, "lic-mixbus-monthly", LicenseType.Subscription, false, PaymentMethod.Defaultcard, Guid.NewGuid())).IsSuccess);
        // Bought outright, so this licence has no subscription that could be cancelled.
        Assert.True((await account.PurchaseLicenseAsync(strings, "lic-strings-full", LicenseType.Purchase, false, PaymentMethod.Defaultcard, Guid.NewGuid())).IsSuccess);
        // Orders are completed by hand so that the refresh below finds both licences owned.
        foreach (var order in app.Server.Store.Orders.Values) order["status"] = "completed";
        Assert.True((await account.UpdateOwnedProductsAsync(CancellationToken.None)).IsSuccess);
        var cancels = 0;
        var cancel = app.Server.Store.Operations["CancelCustomerLicense"];
        // The handler is wrapped so each call is counted atomically and then passed to the
        // original handler, whose result is returned unchanged.
        app.Server.Store.Operations["CancelCustomerLicense"] = request => { Interlocked.Increment(ref cancels); return cancel(request); };
        var viewModel = app.Get<SupportModalViewModel>();

        viewModel.OnDisplay(new SupportModalViewModel.SupportModalArgs(strings, SupportModalViewModel.View.CancelSubscription, true));
        viewModel.MessageText = "Too expensive.";
        await viewModel.SendCommand.ExecuteAsync(null);

        // Cancelling the outright licence sets an error and never reaches the server's cancel
        // operation.
        Assert.NotNull(viewModel.ErrorInfo);
        Assert.Equal(0, cancels);

        // The same view model is reused: OnDisplay switches it to the subscription product.
        viewModel.OnDisplay(new SupportModalViewModel.SupportModalArgs(mixbus, SupportModalViewModel.View.CancelSubscription, true));
        viewModel.MessageText = "Too expensive.";
        await viewModel.SendCommand.ExecuteAsync(null);

        Assert.Null(viewModel.ErrorInfo);
        Assert.Equal(1, cancels);
        var subscription = app.Server.Store.Orders.Values.Single(o => (string?)o["productId"] == "plg-mixbus");
        // The server keeps the message text as the order's cancel reason.
        Assert.Equal("cancelled", (string?)subscription["licenseStatus"]);
        Assert.Equal("Too expensive.", (string?)subscription["cancelReason"]);
    }
}
