using System.Text.Json.Nodes;
using Dorbeza.Generated.Cosmos;
using StoreServer;
using OperatingSystem = Dorbeza.Generated.Cosmos.OperatingSystem;

namespace Dorbeza.Tests.GraphQL;

// The queries ItemManager sends before it queues a download, with the arguments it builds.
public class DownloadInfoTests
{
    [Fact]
    public async Task ApplicationGivesWindowsAssetAndMinimumVersion()
    {
        await using var server = await StoreServerHost.StartAsync();
        var result = await StoreClient.Create(server, token: Licensed(server, "app-tonewright")).ExecuteAsync(ApplicationDownloadInfoQuery.Instance,
            new ApplicationDownloadInfoArguments("app-tonewright", OperatingSystem.Win, ProductVariant.Release));

        Assert.True(result.IsSuccess, result.Error);
        var asset = Assert.Single(result.Value!.Product.AppAssets);
        Assert.Equal(ApplicationAssetType.Exe, asset.AssetType);
        Assert.Equal(new Uri(server.BaseAddress, "files/tonewright-2.4.1-win.exe").ToString(), asset.PackageFileRefreshUrl);
        var version = result.Value.Product.WinProps!.MinSupportedVersion!.VersionNumber;
        Assert.Equal((10, 0, 17763), (version.Major, version.Minor, version.Patch));
    }

    [Fact]
    public async Task PluginGivesEveryWindowsAssetOnlyToALicenceHolder()
    {
        await using var server = await StoreServerHost.StartAsync();
        var arguments = new PluginDownloadInfoArguments("velvet-reverb", OperatingSystem.Win, ProductVariant.Release);
        Assert.True((await StoreClient.Create(server).ExecuteAsync(PluginDownloadInfoQuery.Instance, arguments)).IsFailure);

        var result = await StoreClient.Create(server, token: Licensed(server, "plg-velvet")).ExecuteAsync(PluginDownloadInfoQuery.Instance, arguments);

        Assert.True(result.IsSuccess, result.Error);
        Assert.Equal([PluginAssetType.Vst3, PluginAssetType.Aax], result.Value!.Product.PluginAssets.Select(a => a.AssetType));
        Assert.Equal(new Uri(server.BaseAddress, "files/velvet-3.1.0-aax.zip").ToString(), result.Value.Product.PluginAssets[1].PackageFileRefreshUrl);
        Assert.Null(result.Value.Product.WinProps.MinSupportedVersion.VersionNumber.Patch);
    }

    [Fact]
    public async Task LibraryGivesInstrumentFiles()
    {
        await using var server = await StoreServerHost.StartAsync();
        var result = await StoreClient.Create(server).ExecuteAsync(LibraryDownloadInfoQuery.Instance,
            new LibraryDownloadInfoArguments("lib-upright", ProductVariant.Release));

        Assert.True(result.IsSuccess, result.Error);
        Assert.Equal("1.1.0", result.Value!.Product.LatestVersion);
        Assert.Equal(2, result.Value.Product.Instruments.Length);
        var soft = result.Value.Product.Instruments[1]!;
        Assert.Equal("Grand Upright/upright-soft.inst", soft.DefinitionFileInfo.LocalPath);
        Assert.Equal("9e107d9d372bb6826bd81d3542a419d6", soft.DefinitionFileInfo.Md5Checksum);
        Assert.Null(soft.SamplesFileInfo);
    }

    [Fact]
    public async Task TutorialGivesItsAsset()
    {
        await using var server = await StoreServerHost.StartAsync();
        var result = await StoreClient.Create(server).ExecuteAsync(TutorialDownloadInfoQuery.Instance,
            new TutorialDownloadInfoArguments("tut-mixing", ProductVariant.Release));

        Assert.True(result.IsSuccess, result.Error);
        var asset = Assert.Single(result.Value!.Product.TutorialAssets);
        Assert.Equal(new Uri(server.BaseAddress, "files/mixing-basics.zip").ToString(), asset.FileRefreshUrl);
        Assert.Equal(1073741824, asset.FileSize);
    }

    [Fact]
    public async Task ElementPackGivesItsElementsPageByPage()
    {
        await using var server = await StoreServerHost.StartAsync();
        var client = StoreClient.Create(server);

        var first = await client.ExecuteAsync(ElementsForPackQuery.Instance,
            new ElementsForPackArguments("pack-lofi", new PagingInput { Limit = 5, Offset = 0 }));
        var second = await client.ExecuteAsync(ElementsForPackQuery.Instance,
            new ElementsForPackArguments("pack-lofi", new PagingInput { Limit = 5, Offset = 5 }));

        Assert.True(first.IsSuccess && second.IsSuccess, first.Error ?? second.Error);
        Assert.Equal(7, first.Value!.ElementsSearch!.TotalCount);
        Assert.Equal(5, first.Value.ElementsSearch.Items.Length);
        Assert.Equal(["el-lofi-break-2", "el-lofi-vinyl-1"], second.Value!.ElementsSearch!.Items.Select(e => e.Id));
        Assert.Equal(new Uri(server.BaseAddress, "files/audio/el-lofi-vinyl-1.wav").ToString(), second.Value.ElementsSearch.Items[1].AudioFileRefreshUrl);
    }

    // A completed licence order, as only a test may make one, and the sign-in token of its user.
    private static string Licensed(StoreServerInstance server, string productId)
    {
        server.Store.Orders[productId] = new JsonObject { ["user"] = "local-user", ["kind"] = "license", ["status"] = "completed", ["productId"] = productId };
        return "local.local-user.0123abcd";
    }
}
