/*
 * Checks that a silent update check with automatic plugin updates turned on brings an installed
 * plugin from an older version up to the store's version. The test signs in, buys a licence on the
 * test store and marks the order completed, then refreshes owned products. It forces the plugin's
 * installed state to 1.1 and runs the check. Finally it polls the state manager until the plugin
 * is reported installed at 1.2.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Services;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Services;

/// <summary>
/// Tests in one xUnit collection are not run in parallel, so this test does not overlap the other
/// ServiceCore classes that use the signed-in core.
/// </summary>
[Collection("ServiceCore")]
public class UpdateManagerTests
{
    // The automatic update, as the periodic check runs it: the plugin goes through the downloader at the store's version.
    [Fact]
    public async Task AnInstalledPluginOlderThanTheStoresIsUpdatedToTheStoresVersion()
    {
        await using var app = await StoreServices.StartDownloaderAsync(signedIn: true);
        var mixbus = new CosmosID(ProductType.Plugin, "plg-mixbus");
        var account = app.Get<AccountManager>();
        // The licence bought and, as only a test may, paid.
        Assert.True((await account.PurchaseLicenseAsync(mixbus, "lic-mixbus-monthly", LicenseType.Subscription, false, PaymentMethod.Defaultcard, Guid.NewGuid())).IsSuccess);
        // The order is marked completed directly in the store's order table, so the owned-products
        // refresh that follows sees a paid licence. Assert.Single also checks that exactly one
        // order was made.
        Assert.Single(app.Server.Store.Orders.Values)["status"] = "completed";
        Assert.True((await account.UpdateOwnedProductsAsync(CancellationToken.None)).IsSuccess);
        Native.ZalraVexDownloader_setPluginInstallLocation(PluginType.VST3, Path.Combine(app.Folder.FullName, "VST3"));
        var settings = app.Get<SettingsService>();
        // Both update settings are turned on so nothing in the settings holds the automatic update
        // back.
        settings.AutomaticallyUpdateOnMeteredConnections = true;
        settings.AutomaticallyKeepPluginsUpToDate = true;
        // ForceItemState reports the plugin installed at 1.1 without downloading anything, which
        // makes it older than the store's version.
        app.Get<ZalraVexDownloader>().ForceItemState(mixbus, "Mixbus Suite", new DorbezaVersion(1, 1), DownloadState.Installed);
        var states = app.Get<ZalraVexStateManager>();
        var updates = app.Get<UpdateManager>();

        var result = await updates.CheckForUpdatesAsync(silent: true);

        Assert.True(result.IsSuccess, result.Error);
        // No outdated product is left after the check. The install itself finishes asynchronously,
        // so the last step polls for up to StoreServices.Timeout.
        Assert.Empty(updates.OutdatedProducts);
        await StoreServices.UntilAsync(() => states.GetItemState(mixbus) is { State: DownloadState.Installed } state && state.Version == new DorbezaVersion(1, 2));
    }
}
