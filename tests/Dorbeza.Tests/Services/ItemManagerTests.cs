/*
 * Checks when ItemManager asks the store for download info. A paid plugin without a licence fails
 * without any PluginDownloadInfo request and gets no download state. An audio editor application
 * is fetched without sign-in, with exactly one ApplicationDownloadInfo request. CountRequests
 * wraps a server operation so each test can count how often it was called.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using ZalraVex.Core;

namespace Dorbeza.Tests.Services;

[Collection("ServiceCore")]
public class ItemManagerTests
{
    /// <summary>
    /// Velvet builds a new plugin on each call with one USD release licence at the given price; the
    /// id stays the same, so a later Velvet(79).Id matches the plugin passed in.
    /// </summary>
    private static PluginStub Velvet(decimal price) => new()
    {
        Id = new CosmosID(ProductType.Plugin, "plg-velvet"),
        Title = "Velvet Reverb",
        LatestVersion = new DorbezaVersion(3, 1),
        License = new CosmosLicenseHolder([new CosmosLicense("lic-velvet-full", CurrencyCode.Usd, price, $"${price}", null)], ProductVariant.Release),
    };

    private static Func<int> CountRequests(StoreServices services, string operation)
    {
        var count = 0;
        var answer = services.Server.Store.Operations[operation];
        services.Server.Store.Operations[operation] = request =>
        {
            // Interlocked keeps the count correct if requests are handled on other threads.
            Interlocked.Increment(ref count);
            return answer(request);
        };
        // The returned function reads the count when it is called, so it reflects every request
        // made after the wrap.
        return () => count;
    }

    [Fact]
    public async Task APaidProductWithoutLicenceIsNotDownloaded()
    {
        await using var services = await StoreServices.StartAsync();
        var downloadInfoRequests = CountRequests(services, "PluginDownloadInfo");

        var result = await services.Get<ItemManager>().DownloadProductAsync(Velvet(79), silent: true);

        Assert.True(result.IsFailure);
        Assert.Equal(0, downloadInfoRequests());
        Assert.Null(services.Get<ZalraVexStateManager>().GetItemState(Velvet(79).Id));
    }

    [Fact]
    public async Task TheAudioEditorIsFetchedWithoutSignInEvenWhenNotSilent()
    {
        await using var services = await StoreServices.StartAsync();
        var downloadInfoRequests = CountRequests(services, "ApplicationDownloadInfo");
        var audioEditor = new ApplicationStub
        {
            Id = CosmosID.Audacity, Title = "Audio editor", LatestVersion = new DorbezaVersion(3, 7),
            AppAsset = new AppAsset(ApplicationAssetType.Exe, "", false), License = CosmosLicenseHolder.Empty,
        };

        // The call is made without silent and without sign-in, and the download info is still
        // requested once.
        await services.Get<ItemManager>().DownloadProductAsync(audioEditor);

        Assert.Equal(1, downloadInfoRequests());
    }
}
