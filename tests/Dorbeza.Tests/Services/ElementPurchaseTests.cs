using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using StrawberryShake;
using ZalraVex.Core.CoreTypes;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Services;

// Element quick-pay, tips and element downloads through the program's container, against the store and native stand-ins.
[Collection("ServiceCore")]
public sealed class ElementPurchaseTests : IAsyncLifetime
{
    private readonly DirectoryInfo _folder = Directory.CreateTempSubdirectory();
    private readonly ZalraVexAuth _auth = new(NullLogger.Instance);
    private StoreServices _app = null!;

    public async Task InitializeAsync()
    {
        _app = await StoreServices.StartAsync();
    }

    public async Task DisposeAsync()
    {
        _auth.StartLogout();
        _app.Get<ZalraVexDownloader>().Shutdown();
        _auth.Dispose();
        await _app.DisposeAsync();
        _folder.Delete(true);
    }

    [Fact]
    public async Task ElementQuickPayAndTipStayUnpaid()
    {
        // Signed in before the account manager is made, so it restores the session as at a start.
        _auth.StartLogin();
        Assert.Equal(CoreResult.Success, _auth.DorbezaIdCallbackForward("zalravex://museidcallback?code=4f2a"));
        var accountManager = _app.Get<AccountManager>();
        for (var i = 0; i < 200 && !accountManager.IsLoggedIn; i++)
            await Task.Delay(25);
        Assert.True(accountManager.IsLoggedIn);

        var purchase = await Assert.ThrowsAnyAsync<Exception>(() => accountManager.PurchaseElementsAsync(["el-vocal-hey"], Guid.NewGuid(), CancellationToken.None));
        var tip = await _app.Get<ICosmosV2Api>().TipProduct.ExecuteAsync(
            new ProductRefInput { ProductId = "pack-vocal", ProductType = ProductType.Elementpack }, "tier-5");

        Assert.Contains("awaits payment", purchase.Message);
        Assert.Contains(tip.Errors, e => e.Code == "PAYMENT_REQUIRED");
        Assert.Equal([("elements", "pending"), ("tip", "pending")], _app.Server.Store.Orders.Values.Select(o => ((string?)o["kind"], (string?)o["status"])).Order());
        Assert.False(accountManager.HasProductLicense(new CosmosID(ProductType.Elementpack, "pack-vocal")));
    }

    [Fact]
    public async Task APaidPacksElementIsRefusedWithoutLicenceAndAFreePacksElementIsDownloaded()
    {
        var downloader = _app.Get<ZalraVexDownloader>();
        Assert.True(downloader.Init(_auth).IsSuccess);
        downloader.SetElementDownloadLocation(_folder.FullName);
        var itemManager = _app.Get<ItemManager>();

        var paid = await ElementAsync("el-vocal-hey");
        var free = await ElementAsync("el-lofi-kick-1");

        Assert.True(paid.License.IsPaid);
        Assert.True((await itemManager.DownloadProductAsync(paid, silent: true)).IsFailure);
        Assert.False(File.Exists(ElementFile(paid)));
        Assert.True(free.License.IsFree);
        Assert.True((await itemManager.DownloadProductAsync(free, silent: true)).IsSuccess);
        Assert.True(File.Exists(ElementFile(free)));
        Assert.Equal(DownloadState.Installed, _app.Get<ZalraVexStateManager>().GetItemState(free.Id)?.State);

        // The path ElementsService looks for an element's file at.
        string ElementFile(ElementStub element) => Path.Combine(downloader.GetElementDownloadLocation(element.PackTitle), $"{element.Title}.wav");
    }

    // As the element grid gets its elements.
    private async Task<ElementStub> ElementAsync(string id)
    {
        var result = await _app.Get<ICosmosV2Api>().SearchElements.ExecuteAsync(
            new ElementSearchFilterInput { Ids = [id] }, null, new PagingInput { Limit = 10, Offset = 0 }, "en", CountryCode.Us);
        result.EnsureNoErrors();
        return new ElementStub(Assert.Single(result.Data!.Elements_search.Items));
    }
}
