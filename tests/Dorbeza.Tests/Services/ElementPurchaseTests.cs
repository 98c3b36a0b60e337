/*
 * Checks two ways element content is licensed for a signed-in user. Quick-pay for an element
 * throws because the order stays unpaid, which leaves one pending elements order and no pack
 * licence. Downloading a free element pack through ItemManager and then refreshing owned products
 * gives the user the pack licence.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Services;

// Element quick-pay and an element pack's free licence through the program's container, against the store and native stand-ins.
[Collection("ServiceCore")]
public sealed class ElementPurchaseTests
{
    [Fact]
    public async Task ElementQuickPayStaysUnpaid()
    {
        await using var app = await StoreServices.StartSignedInAsync();
        var accountManager = app.Get<AccountManager>();

        // ThrowsAnyAsync accepts any exception type, so the message text is what shows the order
        // awaits payment.
        var purchase = await Assert.ThrowsAnyAsync<Exception>(() => accountManager.PurchaseElementsAsync(["el-vocal-hey"], Guid.NewGuid(), CancellationToken.None));

        Assert.Contains("awaits payment", purchase.Message);
        // Exactly one order exists on the server, of kind elements and still pending.
        Assert.Equal(("elements", "pending"), Assert.Single(app.Server.Store.Orders.Values.Select(o => ((string?)o["kind"], (string?)o["status"]))));
        Assert.False(accountManager.HasProductLicense(new CosmosID(ProductType.Elementpack, "pack-vocal")));
    }

    [Fact]
    public async Task AFreePackDownloadedSignedInClaimsItsLicence()
    {
        await using var app = await StoreServices.StartDownloaderAsync(signedIn: true);
        var account = app.Get<AccountManager>();
        var pack = new ElementPackStub
        {
            Id = new CosmosID(ProductType.Elementpack, "pack-lofi"), Title = "Lo-fi Drums", LatestVersion = new DorbezaVersion(1),
            License = new CosmosLicenseHolder([new CosmosLicense("lic-lofi-free", CurrencyCode.Usd, 0, "$0", null)], ProductVariant.Release),
        };

        Assert.True((await app.Get<ItemManager>().DownloadProductAsync(pack, silent: true)).IsSuccess);
        // The test polls the state manager until the pack is Installed, rather than relying on the
        // download call's return.
        await StoreServices.UntilAsync(() => app.Get<ZalraVexStateManager>().GetItemState(pack.Id)?.State == DownloadState.Installed);

        // Owned products are fetched again after the install, and only then is the licence
        // checked.
        Assert.True((await account.UpdateOwnedProductsAsync(CancellationToken.None)).IsSuccess);
        Assert.True(account.HasProductLicense(pack.Id));
    }
}
