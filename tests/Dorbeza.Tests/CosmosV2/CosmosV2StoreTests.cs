using Dorbeza.CosmosV2;
using StoreServer;
using StrawberryShake;
using OperatingSystem = Dorbeza.CosmosV2.OperatingSystem;

namespace Dorbeza.Tests.CosmosV2;

public class CosmosV2StoreTests
{
    // The sign-in stand-in's token form: "local.<user id>.<random hex>".
    private const string Token = "local.local-user.0123abcd";

    // HomeViewModel's default path: the generated client's HomePage with the app language, the country and Windows.
    [Fact]
    public async Task HomePageGivesSectionsWithCardsAndPrices()
    {
        await using var server = await StoreServerHost.StartAsync();

        var result = await CosmosV2Client.Create(server).HomePage.ExecuteAsync("de", CountryCode.De, OperatingSystem.Win);

        result.EnsureNoErrors();
        var sections = result.Data!.Product_pages_configuration.HomePageSections;
        Assert.Equal(["Empfohlen", "Element packs", "Learn", "Neuerscheinungen", "Free to start", "On sale"], sections.Select(s => s.Title));
        var hero = Assert.IsType<HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular>(sections[0]);
        var card = Assert.IsType<HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1>(hero.ProductCards[0]);
        Assert.Equal("Nimm heute deinen ersten Song auf", card.HeroProps!.Text);
        var product = Assert.IsAssignableFrom<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication>(card.Product);
        var license = Assert.IsAssignableFrom<IProductPurchaseLicenseFields>(Assert.Single(product.Licenses!));
        Assert.Equal("27,00 EUR", license.Price!.DiscountPrice!.FormattedPrice);
    }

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
