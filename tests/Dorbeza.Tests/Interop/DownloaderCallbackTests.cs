using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products.DownloadInfo;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Dorbeza.Tests.Services;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Interop;

// The core's plugin file-operation and hub-update callbacks, reaching the app's downloader from the program's container.
[Collection("ServiceCore")]
public sealed class DownloaderCallbackTests : IAsyncLifetime
{
    private readonly DirectoryInfo _folder = Directory.CreateTempSubdirectory();
    private readonly ZalraVexAuth _auth = new(NullLogger.Instance);
    private StoreServices _app = null!;
    private ZalraVexDownloader _downloader = null!;

    public async Task InitializeAsync()
    {
        _app = await StoreServices.StartAsync();
        _downloader = _app.Get<ZalraVexDownloader>();
        Assert.True(_downloader.Init(_auth).IsSuccess);
        Downloader.Native.ZalraVexDownloader_setInternalDataLocation(_folder.FullName);
    }

    public async Task DisposeAsync()
    {
        _downloader.Shutdown();
        _auth.Dispose();
        await _app.DisposeAsync();
        _folder.Delete(true);
    }

    [Fact]
    public void APluginsVst3FileIsCopiedByTheAppAndRemovedWithIt()
    {
        var vst3 = Path.Combine(_folder.FullName, "VST3");
        Downloader.Native.ZalraVexDownloader_setPluginInstallLocation(PluginType.VST3, vst3);
        var states = _app.Get<ZalraVexStateManager>();
        var info = new PluginDownloadInfo
        {
            Id = new CosmosID(ProductType.Plugin, "plg-velvet"), ApplicationId = "velvet-reverb", Title = "Velvet Reverb", Version = new DorbezaVersion(3, 1),
            Assets = [new() { AssetUrl = new Uri(_app.Server.BaseAddress, "files/velvet-3.1.0-au.zip").ToString(), AssetType = PluginAssetType.Au }],
        };

        // The app refuses the macOS operation: the core takes the plugin back.
        Assert.True(_downloader.StartPluginDownload(info).IsSuccess);
        Assert.Null(states.GetItemState(info.Id));

        Assert.True(_downloader.StartPluginDownload(info with
        {
            Assets = [new() { AssetUrl = new Uri(_app.Server.BaseAddress, "files/velvet-3.1.0-vst3.zip").ToString(), AssetType = PluginAssetType.Vst3 }],
        }).IsSuccess);
        var placed = Path.Combine(vst3, "velvet-3.1.0-vst3.zip");
        Assert.Equal(DownloadState.Installed, states.GetItemState(info.Id)?.State);
        Assert.Equal(File.ReadAllBytes(Path.Combine(_folder.FullName, "plg-velvet", "velvet-3.1.0-vst3.zip")), File.ReadAllBytes(placed));

        Assert.True(_downloader.DeleteDownload(info.Id).IsSuccess);
        Assert.False(File.Exists(placed));
        Assert.Null(states.GetItemState(info.Id));
    }

    [Fact]
    public async Task AnAvailableHubUpdateReachesTheAppAsAPendingUpdate()
    {
        var current = Constants.AppDorbezaVersion;
        Directory.CreateDirectory(Path.Combine(_folder.FullName, "hub-update"));
        File.WriteAllText(Path.Combine(_folder.FullName, "hub-update", "version"), $"{current.Major + 1}.0.0.0");
        var updateManager = _app.Get<UpdateManager>();
        var states = new List<CheckForHubUpdateState>();
        var recipient = new object();
        WeakReferenceMessenger.Default.Register<object, CheckForHubUpdateStateChangedMessage>(recipient, (_, m) => states.Add(m.State));

        _downloader.CheckForInternalUpdates();
        WeakReferenceMessenger.Default.UnregisterAll(recipient);
        for (var i = 0; i < 200 && !updateManager.IsZalraVexPendingUpdate; i++)
            await Task.Delay(25);

        Assert.Equal([CheckForHubUpdateState.Checking, CheckForHubUpdateState.UpdateAvailable, CheckForHubUpdateState.Success], states);
        Assert.True(updateManager.IsZalraVexPendingUpdate);
        Assert.True(Directory.Exists(Path.Combine(_folder.FullName, "hub-update", $"{current.Major + 1}.0.0.0")));
    }
}
