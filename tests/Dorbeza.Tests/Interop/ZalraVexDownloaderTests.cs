using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products.DownloadInfo;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Tests.Services;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Interop;

[Collection("ServiceCore")]
public sealed class ZalraVexDownloaderTests : IAsyncLifetime
{
    private StoreServices _app = null!;
    private ZalraVexDownloader _downloader = null!;
    private ZalraVexStateManager _stateManager = null!;

    public async Task InitializeAsync()
    {
        _app = await StoreServices.StartDownloaderAsync();
        _downloader = _app.Get<ZalraVexDownloader>();
        _stateManager = _app.Get<ZalraVexStateManager>();
    }

    public Task DisposeAsync() => _app.DisposeAsync().AsTask();

    [Fact]
    public async Task DownloadThroughItemManagerReachesTheCoreAndEndsInstalled()
    {
        var id = new CosmosID(ProductType.Tutorial, "tut-mixing");
        var reasons = new List<ZalraVexStateManager.ItemStateChangedReason>();
        _stateManager.ItemStateChanged += (_, e) => { if (e.Id == id) reasons.Add(e.Reason); };

        var result = await _app.Get<ItemManager>().DownloadProductAsync(new TutorialStub { Id = id, Title = "Mixing Basics", LatestVersion = new DorbezaVersion(1), Variant = ProductVariant.Release }, silent: true);

        Assert.True(result.IsSuccess, result.Error);
        Assert.Equal("tutorial", Stub.Text(Stub.ServiceCoreStub_lastCall()));
        Assert.Equal(new Uri(_app.Server.BaseAddress, "files/mixing-basics.zip").ToString(), Stub.Text(Stub.ServiceCoreStub_lastUrl()));
        Assert.Equal(1, Stub.ServiceCoreStub_lastIsRefresh());
        Assert.Equal(_downloader.GetTutorialDownloadLocation("Mixing Basics"), Stub.Text(Stub.ServiceCoreStub_lastFolder()));
        Assert.True(File.Exists(Path.Combine(_downloader.GetTutorialDownloadLocation("Mixing Basics"), "mixing-basics.zip")));
        var state = _stateManager.GetItemState(id);
        Assert.Equal(DownloadState.Installed, state?.State);
        Assert.Equal(1.0, state?.Progress);
        Assert.Equal(ZalraVexStateManager.ItemStateChangedReason.Installed, reasons.Last());
    }

    [Fact]
    public async Task AFailedApplicationInstallIsToldToTheUserAndTheCoreTakesTheItemBack()
    {
        var id = new CosmosID(ProductType.Application, "app-tonewright");
        var reasons = new ConcurrentQueue<ZalraVexStateManager.ItemStateChangedReason>();
        _stateManager.ItemStateChanged += (_, e) => { if (e.Id == id) reasons.Enqueue(e.Reason); };
        var told = new TaskCompletionSource<InformationDialogMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
        var recipient = new object();
        WeakReferenceMessenger.Default.Register<object, InformationDialogMessage>(recipient, (_, m) =>
        {
            if (m.Title.EndsWith("Tonewright")) told.TrySetResult(m);
        });
        try
        {
            // The fetched file is no Windows installer: AppManager refuses it and the core takes the item back.
            Assert.True(_downloader.StartApplicationDownload(new ApplicationDownloadInfo
            {
                Id = id, ApplicationId = "tonewright", Title = "Tonewright", Version = new DorbezaVersion(2, 4, 1),
                AssetUrl = new Uri(_app.Server.BaseAddress, "files/tonewright-2.4.1.dmg").ToString(), AssetType = ApplicationAssetType.Exe,
            }).IsSuccess);

            var message = await told.Task.WaitAsync(StoreServices.Timeout);
            Assert.Equal("Unable to install Tonewright", message.Title);
            Assert.Contains("Could not find the required installer", message.Message);
            await StoreServices.UntilAsync(() => reasons.Contains(ZalraVexStateManager.ItemStateChangedReason.Uninstalled));
            Assert.Null(_stateManager.GetItemState(id));
        }
        finally
        {
            WeakReferenceMessenger.Default.UnregisterAll(recipient);
        }
    }

    [Fact]
    public async Task AFailedDownloadIsToldToTheUser()
    {
        var told = new ConcurrentQueue<InformationDialogMessage>();
        WeakReferenceMessenger.Default.Register<ConcurrentQueue<InformationDialogMessage>, InformationDialogMessage>(told, (queue, m) => queue.Enqueue(m));
        try
        {
            // The element's file is not on this machine.
            var element = new ElementStub { Id = new CosmosID(ProductType.Element, "el-lofi-kick-1"), Title = "Dusty Kick 1", PackTitle = "Lo-fi Drums", AudioFileRefreshUrl = "http://cdn.example.invalid/el-lofi-kick-1.wav" };
            Assert.True((await _app.Get<ItemManager>().DownloadProductAsync(element, silent: true)).IsSuccess);

            await StoreServices.UntilAsync(() => !told.IsEmpty);
            var message = Assert.Single(told);
            Assert.Equal("Unable to download Dusty Kick 1", message.Title);
            Assert.Contains("not on this machine", message.Message);
        }
        finally
        {
            WeakReferenceMessenger.Default.UnregisterAll(told);
        }
    }

    [Fact]
    public void PauseResumeAndDeleteReachTheCore()
    {
        var id = new CosmosID(ProductType.Library, "library-strings");
        _downloader.ForceItemState(id, "Strings", new DorbezaVersion(1), DownloadState.Downloading);

        Assert.True(_downloader.PauseDownload(id).IsSuccess);
        Assert.Equal(DownloadState.Paused, _stateManager.GetItemState(id)?.State);
        Assert.True(_downloader.ResumeDownload(id).IsSuccess);
        Assert.Equal(DownloadState.Downloading, _stateManager.GetItemState(id)?.State);
        Assert.True(_downloader.DeleteDownload(id).IsSuccess);
        Assert.Null(_stateManager.GetItemState(id));
    }

    [Fact]
    public void PauseOfAnItemTheCoreDoesNotKnowFails() =>
        Assert.True(_downloader.PauseDownload(new CosmosID(ProductType.Plugin, "plugin-unknown")).IsFailure);

    [Fact]
    public void HubUpdateCheckSendsEachState()
    {
        var states = new List<CheckForHubUpdateState>();
        var recipient = new object();
        WeakReferenceMessenger.Default.Register<object, CheckForHubUpdateStateChangedMessage>(recipient, (_, m) => states.Add(m.State));

        _downloader.CheckForInternalUpdates();
        WeakReferenceMessenger.Default.UnregisterAll(recipient);

        Assert.Equal([CheckForHubUpdateState.Checking, CheckForHubUpdateState.Success], states);
    }

    [Fact]
    public async Task AnElementPackQueuesItsElementsInItsFolderAndTakesItsStateFromThemAcrossARestart()
    {
        var pack = new ElementPackStub { Id = new CosmosID(ProductType.Elementpack, "pack-lofi"), Title = "Lo-fi Drums", LatestVersion = new DorbezaVersion(1) };
        var kickStub = new ElementStub { Id = new CosmosID(ProductType.Element, "el-lofi-kick-1"), Title = "Dusty Kick 1", PackTitle = pack.Title, AudioFileRefreshUrl = new Uri(_app.Server.BaseAddress, "files/audio/el-lofi-kick-1.wav").ToString() };
        var kick = kickStub.Id;
        var result = await _app.Get<ItemManager>().DownloadProductAsync(pack, silent: true);
        Assert.True(result.IsSuccess, result.Error);
        Assert.Equal(_downloader.GetElementDownloadLocation("Lo-fi Drums"), Stub.Text(Stub.ServiceCoreStub_lastFolder()));
        Assert.Equal(DownloadState.Installed, _stateManager.GetItemState(kick)?.State);
        Assert.Equal(DownloadState.Installed, _stateManager.GetItemState(pack.Id)?.State);

        await _app.RestartAsync();
        var states = _app.Get<ZalraVexStateManager>();
        var items = _app.Get<ItemManager>();
        Assert.Equal(DownloadState.Installed, states.GetItemState(pack.Id)?.State);

        // A pack with an element removed reads not installed, and is known again once the element is back.
        await items.RemoveProductAsync(kickStub);
        Assert.Null(states.GetItemState(pack.Id));
        Assert.True((await items.DownloadProductAsync(kickStub, silent: true)).IsSuccess);
        Assert.Equal(DownloadState.Installed, states.GetItemState(pack.Id)?.State);

        await items.RemoveProductAsync(pack);
        Assert.Null(states.GetItemState(pack.Id));
        Assert.Null(states.GetItemState(kick));
    }

    [Fact]
    public void LibraryAddsEachInstrument()
    {
        var instrument = new LibraryDownloadInfo.Instrument { DefinitionFileInfo = new() { FileRefreshUrl = "https://store.example/refresh/def", LocalPath = "a.def", MD5CheckSum = "00" } };

        Assert.True(_downloader.StartInstrumentLibraryDownload(new LibraryDownloadInfo
        {
            Id = new CosmosID(ProductType.Library, "library-piano"), Title = "Piano", Version = new DorbezaVersion(3), Instruments = [instrument, instrument, instrument],
        }).IsSuccess);
        Assert.Equal("library", Stub.Text(Stub.ServiceCoreStub_lastCall()));
        Assert.Equal(3, Stub.ServiceCoreStub_lastEntries());
    }

    [Fact]
    public void PluginQueuesOnlyTheAssetsTheCoreHasAPlaceFor()
    {
        var info = new PluginDownloadInfo
        {
            Id = new CosmosID(ProductType.Plugin, "plugin-comp"), ApplicationId = "", Title = "Comp", Version = new DorbezaVersion(1),
            Assets = [new() { AssetUrl = "https://store.example/refresh/vst3", AssetType = PluginAssetType.Vst3 }, new() { AssetUrl = "https://store.example/refresh/zip", AssetType = PluginAssetType.Zip }],
        };

        Assert.True(_downloader.StartPluginDownload(info).IsSuccess);
        Assert.Equal(1, Stub.ServiceCoreStub_lastEntries());
        Assert.True(_downloader.StartPluginDownload(info with { Assets = [info.Assets[1]] }).IsFailure);
    }

    private static class Stub
    {
        public static string? Text(nint value) => Marshal.PtrToStringUTF8(value);

        [DllImport("ServiceCore")] public static extern nint ServiceCoreStub_lastCall();
        [DllImport("ServiceCore")] public static extern nint ServiceCoreStub_lastUrl();
        [DllImport("ServiceCore")] public static extern nint ServiceCoreStub_lastFolder();
        [DllImport("ServiceCore")] public static extern int ServiceCoreStub_lastIsRefresh();
        [DllImport("ServiceCore")] public static extern int ServiceCoreStub_lastEntries();
    }
}
