/*
 * Drives the downloader through services from StoreServices.StartDownloaderAsync, which come with
 * a temporary folder and a local file server. The plugin test points the core's VST3 location into
 * that folder. An AU asset is refused and its item dropped, while a VST3 asset is copied there,
 * ends installed and goes again on delete. The hub-update test writes a version one major above
 * the app's own into the hub-update folder. It then records the CheckForHubUpdateState messages
 * the check publishes and waits for the pending-update flag.
 */
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products.DownloadInfo;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Tests.Services;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Interop;

// The core's plugin file-operation and hub-update callbacks, reaching the app's downloader from the program's container.
[Collection("ServiceCore")]
public sealed class DownloaderCallbackTests
{
    [Fact]
    public async Task APluginsVst3FileIsCopiedByTheAppAndRemovedWithIt()
    {
        await using var app = await StoreServices.StartDownloaderAsync();
        var downloader = app.Get<ZalraVexDownloader>();
        var vst3 = Path.Combine(app.Folder.FullName, "VST3");
        Native.ZalraVexDownloader_setPluginInstallLocation(PluginType.VST3, vst3);
        var states = app.Get<ZalraVexStateManager>();
        var info = new PluginDownloadInfo
        {
            Id = new CosmosID(ProductType.Plugin, "plg-velvet"), ApplicationId = "velvet-reverb", Title = "Velvet Reverb", Version = new DorbezaVersion(3, 1),
            Assets = [new() { AssetUrl = new Uri(app.Server.BaseAddress, "files/velvet-3.1.0-au.zip").ToString(), AssetType = PluginAssetType.Au }],
        };

        // The app refuses the macOS operation: the core takes the plugin back.
        Assert.True(downloader.StartPluginDownload(info).IsSuccess);
        await StoreServices.UntilAsync(() => states.GetItemState(info.Id) is null);

        // The with-expression keeps the same id, title and version and swaps only the asset, so
        // the same item is started again, this time as VST3.
        Assert.True(downloader.StartPluginDownload(info with
        {
            Assets = [new() { AssetUrl = new Uri(app.Server.BaseAddress, "files/velvet-3.1.0-vst3.zip").ToString(), AssetType = PluginAssetType.Vst3 }],
        }).IsSuccess);
        // The copy is expected directly under the VST3 folder set on the core, keeping the
        // archive's file name.
        var placed = Path.Combine(vst3, "velvet-3.1.0-vst3.zip");
        await StoreServices.UntilAsync(() => states.GetItemState(info.Id)?.State == DownloadState.Installed);
        // The source is the download in the app folder's "plg-velvet" subfolder, named after the
        // id, and the placed copy must match it byte for byte.
        Assert.Equal(File.ReadAllBytes(Path.Combine(app.Folder.FullName, "plg-velvet", "velvet-3.1.0-vst3.zip")), File.ReadAllBytes(placed));

        // Deleting the item must remove both the copy in the VST3 folder and its item state.
        Assert.True(downloader.DeleteDownload(info.Id).IsSuccess);
        Assert.False(File.Exists(placed));
        Assert.Null(states.GetItemState(info.Id));
    }

    [Fact]
    public async Task AnAvailableHubUpdateReachesTheAppAsAPendingUpdate()
    {
        await using var app = await StoreServices.StartDownloaderAsync();
        var current = Constants.AppDorbezaVersion;
        Directory.CreateDirectory(Path.Combine(app.Folder.FullName, "hub-update"));
        File.WriteAllText(Path.Combine(app.Folder.FullName, "hub-update", "version"), $"{current.Major + 1}.0.0.0");
        var updateManager = app.Get<UpdateManager>();
        var states = new List<CheckForHubUpdateState>();
        var recipient = new object();
        // The recipient is unregistered as soon as CheckForInternalUpdates returns, so all three
        // states asserted below must be sent during that call.
        WeakReferenceMessenger.Default.Register<object, CheckForHubUpdateStateChangedMessage>(recipient, (_, m) => states.Add(m.State));

        app.Get<ZalraVexDownloader>().CheckForInternalUpdates();
        WeakReferenceMessenger.Default.UnregisterAll(recipient);
        // Only the pending-update flag is waited for, since it may be set after the call returns.
        await StoreServices.UntilAsync(() => updateManager.IsZalraVexPendingUpdate);

        Assert.Equal([CheckForHubUpdateState.Checking, CheckForHubUpdateState.UpdateAvailable, CheckForHubUpdateState.Success], states);
        // The update is expected to be unpacked into a folder named after the new version.
        Assert.True(Directory.Exists(Path.Combine(app.Folder.FullName, "hub-update", $"{current.Major + 1}.0.0.0")));
    }
}
