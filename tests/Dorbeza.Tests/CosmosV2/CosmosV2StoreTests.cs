using Dorbeza.CosmosV2;
using StoreServer;
using StrawberryShake;
using OperatingSystem = Dorbeza.CosmosV2.OperatingSystem;

namespace Dorbeza.Tests.CosmosV2;

public class CosmosV2StoreTests
{
    // The sign-in stand-in's token form: "local.<user id>.<random hex>".
    private const string Token = "local.local-user.0123abcd";

    // AccountManager: PurchaseLicense then OrderStatus for a paid licence; the free-licence claim; CustomerLicenses.
    [Fact]
    public async Task APaidPurchaseStaysUnpaidWhileAFreeClaimGrantsItsLicense()
    {
        await using var server = await StoreServerHost.StartAsync();
        var api = CosmosV2Client.Create(server, Token);

        var paid = await api.PurchaseLicense.ExecuteAsync(
            new CheckoutLicenseInput { LicenseId = "lic-velvet-full", LicenseType = LicenseType.Purchase, ProductType = ProductType.Plugin },
            false, CountryCode.Us, PaymentMethod.Defaultcard, Guid.NewGuid().ToString(), false, OperatingSystem.Win);
        paid.EnsureNoErrors();
        var status = await api.OrderStatus.ExecuteAsync(paid.Data!.Store_orderLicense.OrderId);
        status.EnsureNoErrors();
        Assert.Equal(OrderStatus.Pending, status.Data!.Store_getOrder!.Status);

        var free = await api.PurchaseLicense.ExecuteAsync(
            new CheckoutLicenseInput { LicenseId = "lic-loopkit-free", LicenseType = LicenseType.Purchase, ProductType = ProductType.Application },
            false, CountryCode.Us, PaymentMethod.Other, Guid.NewGuid().ToString(), false, OperatingSystem.Win);
        free.EnsureNoErrors();

        var licenses = await api.CustomerLicenses.ExecuteAsync();
        licenses.EnsureNoErrors();
        var owned = Assert.Single(licenses.Data!.Customer_licenses);
        Assert.Equal((ProductType.Application, "app-loopkit", CustomerLicenseStatus.Active), (owned.ProductType, owned.ProductId, owned.Status));
    }

    [Fact]
    public async Task AccountOperationsWithoutSignInAnswerUnauthenticated()
    {
        await using var server = await StoreServerHost.StartAsync();

        var result = await CosmosV2Client.Create(server).CustomerLicenses.ExecuteAsync();

        Assert.Null(result.Data);
        Assert.Equal("Unauthenticated", Assert.Throws<GraphQLClientException>(result.EnsureNoErrors).Message);
    }
}
