using System.Text.Json.Nodes;
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Services;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Services;

[Collection("ServiceCore")]
public class UpdateManagerTests
{
    /// <summary>
    /// Answers ProductUpdates for each plugin asked about, with the given latest version.
    /// </summary>
    private static JsonNode PluginUpdates(StoreServer.OperationRequest request, string latestVersion) => new JsonObject
    {
        ["products"] = new JsonObject
        {
            ["__typename"] = "ProductsResponse",
            ["items"] = new JsonArray(request.Variables["productRefs"]!.AsArray().Select(product => (JsonNode)new JsonObject
            {
                ["__typename"] = "ProductPlugin",
                ["id"] = (string?)product!["productId"],
                ["productType"] = "plugin",
                ["partner"] = new JsonObject { ["__typename"] = "PartnerInfo", ["name"] = "Example Audio" },
                ["licenses"] = new JsonArray(),
                ["productVersionType"] = "release",
                ["iconImageUrl"] = "https://cdn.example.invalid/icon.png",
                ["title"] = "Velvet Reverb",
                ["pluginAssets"] = new JsonArray(new JsonObject { ["__typename"] = "PluginAssetInfo", ["assetType"] = "vst3", ["packageFileSize"] = 1.0, ["version"] = latestVersion }),
                ["winProps"] = null,
                ["whatIsNew"] = "Shinier halls",
            }).ToArray()),
            ["invalidProductRefs"] = new JsonArray(),
        },
    };

    [Fact]
    public async Task AnInstalledProductWithANewerVersionIsListedAsOutdated()
    {
        await using var services = await StoreServices.StartAsync();
        services.Server.Store.Operations["ProductUpdates"] = request => PluginUpdates(request, "3.1.0");
        var settings = services.Get<SettingsService>();
        settings.AutomaticallyUpdateOnMeteredConnections = true;
        settings.AutomaticallyKeepPluginsUpToDate = false;
        var state = services.Get<ZalraVexStateManager>();
        var velvet = new CosmosID(ProductType.Plugin, "plg-velvet");
        var mixbus = new CosmosID(ProductType.Plugin, "plg-mixbus");
        state.UpdateItemState(velvet, "Velvet Reverb", new DorbezaVersion(3, 0), 1, DownloadState.Installed, 0, 0, false);
        state.UpdateItemState(mixbus, "Mixbus Suite", new DorbezaVersion(3, 1), 1, DownloadState.Installed, 0, 0, false);
        var updates = services.Get<UpdateManager>();

        var result = await updates.CheckForUpdatesAsync(silent: true);

        Assert.True(result.IsSuccess, result.Error);
        var outdated = Assert.Single(updates.OutdatedProducts);
        Assert.Equal(velvet, outdated.ProductInfo.Id);
        Assert.Equal(1, updates.OutOfDateCount);
        Assert.False(updates.HasUpdateStatus);
    }
}
