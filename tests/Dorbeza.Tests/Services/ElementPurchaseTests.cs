using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Services;

// Element quick-pay, tips and element downloads through the program's container, against the store and native stand-ins.
[Collection("ServiceCore")]
public sealed class ElementPurchaseTests
{
    [Fact]
    public async Task ElementQuickPayAndTipStayUnpaid()
    {
        await using var app = await StoreServices.StartSignedInAsync();
        var accountManager = app.Get<AccountManager>();

        var purchase = await Assert.ThrowsAnyAsync<Exception>(() => accountManager.PurchaseElementsAsync(["el-vocal-hey"], Guid.NewGuid(), CancellationToken.None));
        var tip = await app.Get<ICosmosV2Api>().TipProduct.ExecuteAsync(
            new ProductRefInput { ProductId = "pack-vocal", ProductType = ProductType.Elementpack }, "tier-5");

        Assert.Contains("awaits payment", purchase.Message);
        Assert.Contains(tip.Errors, e => e.Code == "PAYMENT_REQUIRED");
        Assert.Equal([("elements", "pending"), ("tip", "pending")], app.Server.Store.Orders.Values.Select(o => ((string?)o["kind"], (string?)o["status"])).Order());
        Assert.False(accountManager.HasProductLicense(new CosmosID(ProductType.Elementpack, "pack-vocal")));
    }

    [Fact]
    public async Task APaidPacksElementIsRefusedWithoutLicenceAndAFreePacksElementIsDownloaded()
    {
        await using var app = await StoreServices.StartDownloaderAsync();
        var downloader = app.Get<ZalraVexDownloader>();
        var itemManager = app.Get<ItemManager>();

        var paid = await ElementAsync(app, "el-vocal-hey");
        var free = await ElementAsync(app, "el-lofi-kick-1");

        Assert.True(paid.License.IsPaid);
        Assert.True((await itemManager.DownloadProductAsync(paid, silent: true)).IsFailure);
        Assert.False(File.Exists(ElementFile(paid)));
        Assert.True(free.License.IsFree);
        Assert.True((await itemManager.DownloadProductAsync(free, silent: true)).IsSuccess);
        await StoreServices.UntilAsync(() => app.Get<ZalraVexStateManager>().GetItemState(free.Id)?.State == DownloadState.Installed);
        Assert.True(File.Exists(ElementFile(free)));

        // The path ElementsService looks for an element's file at.
        string ElementFile(ElementStub element) => Path.Combine(downloader.GetElementDownloadLocation(element.PackTitle), $"{element.Title}.wav");
    }

    // As the element grid gets its elements.
    private static async Task<ElementStub> ElementAsync(StoreServices app, string id)
    {
        var result = await app.Get<ICosmosV2Api>().SearchElements.ExecuteAsync(
            new ElementSearchFilterInput { Ids = [id] }, null, new PagingInput { Limit = 10, Offset = 0 }, "en", CountryCode.Us);
        result.EnsureNoErrors();
        return new ElementStub(Assert.Single(result.Data!.Elements_search.Items));
    }
}
