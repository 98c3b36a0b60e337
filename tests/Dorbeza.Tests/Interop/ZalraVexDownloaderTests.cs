/*
 * Tests ZalraVexDownloader and ItemManager against the core, each on fresh services from
 * StartDownloaderAsync, created in InitializeAsync and disposed in DisposeAsync. The tests cover a
 * tutorial download that ends installed, and a failed application install and a failed element
 * download that reach the user as InformationDialogMessage. Pause, resume and stop are checked
 * against a local socket server that the test feeds by hand. Element packs take their state from
 * their elements across a restart, a library places files per instrument, and plugin assets the
 * core has no place for are refused.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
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
    /// <summary>
    /// Set in InitializeAsync, which xUnit runs before each test; they are null until then.
    /// </summary>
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
        // Filled from the event handler and read by the polling below, hence a thread-safe queue.
        var reasons = new ConcurrentQueue<ZalraVexStateManager.ItemStateChangedReason>();
        _stateManager.ItemStateChanged += (_, e) => { if (e.Id == id) reasons.Enqueue(e.Reason); };

        var result = await _app.Get<ItemManager>().DownloadProductAsync(new TutorialStub { Id = id, Title = "Mixing Basics", LatestVersion = new DorbezaVersion(1), Variant = ProductVariant.Release }, silent: true);

        Assert.True(result.IsSuccess, result.Error);
        await StoreServices.UntilAsync(() => reasons.Contains(ZalraVexStateManager.ItemStateChangedReason.Installed));
        // The zip must land in the tutorial folder that the downloader gives for the title.
        Assert.True(File.Exists(Path.Combine(_downloader.GetTutorialDownloadLocation("Mixing Basics"), "mixing-basics.zip")));
        var state = _stateManager.GetItemState(id);
        Assert.Equal(DownloadState.Installed, state?.State);
        // An installed item is expected to report its progress as exactly 1.0.
        Assert.Equal(1.0, state?.Progress);
    }

    [Fact]
    public async Task AFailedApplicationInstallIsToldToTheUserAndTheCoreTakesTheItemBack()
    {
        var id = new CosmosID(ProductType.Application, "app-tonewright");
        var reasons = new ConcurrentQueue<ZalraVexStateManager.ItemStateChangedReason>();
        _stateManager.ItemStateChanged += (_, e) => { if (e.Id == id) reasons.Enqueue(e.Reason); };
        var told = new TaskCompletionSource<InformationDialogMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
        var recipient = new object();
        // The default messenger is process-wide, so only dialogs whose title ends in Tonewright
        // are taken, and the recipient is unregistered in finally.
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

            // Fails the test after StoreServices.Timeout instead of waiting without end.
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
        // The queue is itself the recipient, and the handler receives it as its first argument.
        WeakReferenceMessenger.Default.Register<ConcurrentQueue<InformationDialogMessage>, InformationDialogMessage>(told, (queue, m) => queue.Enqueue(m));
        try
        {
            // The element's file is not on this machine.
            var element = new ElementStub { Id = new CosmosID(ProductType.Element, "el-lofi-kick-1"), Title = "Dusty Kick 1", PackTitle = "Lo-fi Drums", AudioFileRefreshUrl = "http://cdn.example.invalid/el-lofi-kick-1.wav" };
            // Starting still reports success; the failure reaches the user later, as a dialog.
            Assert.True((await _app.Get<ItemManager>().DownloadProductAsync(element, silent: true)).IsSuccess);

            await StoreServices.UntilAsync(() => !told.IsEmpty);
            // Exactly one dialog must be sent for the failed element.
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
    public async Task APausedDownloadTakesNoBytesUntilResumedAndAStoppedOneEndsQuietly()
    {
        // A file server on this machine that sends the first half of a file, and the rest when the test does.
        using var server = new TcpListener(IPAddress.Loopback, 0);
        // Port 0 lets the system pick a free port, and the element URLs below read it back from
        // LocalEndpoint.
        server.Start();
        // 2000 bytes, of which the first 1000 are sent at once, so each download stops at progress
        // 0.5 until the test sends more.
        var body = Encoding.ASCII.GetBytes(new string('x', 2000));
        var items = _app.Get<ItemManager>();
        var told = new ConcurrentQueue<InformationDialogMessage>();
        WeakReferenceMessenger.Default.Register<ConcurrentQueue<InformationDialogMessage>, InformationDialogMessage>(told, (queue, m) => queue.Enqueue(m));
        try
        {
            var kick = await HalfFetchedAsync("Kick");
            var snare = await HalfFetchedAsync("Snare");

            await items.PauseProductAsync(kick.Stub.Id, kick.Stub.Title);
            await items.StopProductAsync(snare.Stub.Id, snare.Stub.Title);
            // The stopped download's connection is closed by the test, since its server side is
            // held here.
            snare.Connection.Dispose();
            // The last 1000 bytes go to the paused download. The 300 ms delay then gives the
            // client time to take them if pausing had not worked.
            await kick.Connection.SendAsync(body.AsMemory(1000));
            await Task.Delay(300);

            Assert.Equal(DownloadState.Paused, _stateManager.GetItemState(kick.Stub.Id)?.State);
            // The file still holds only the first 1000 bytes, so the paused download took none of
            // the bytes just sent.
            Assert.Equal(1000, new FileInfo(kick.File).Length);
            Assert.Null(_stateManager.GetItemState(snare.Stub.Id));
            // Stopping must remove the partial file and the item state, and must tell the user
            // nothing.
            Assert.False(File.Exists(snare.File));
            Assert.Empty(told);

            await items.ResumeProductAsync(kick.Stub.Id, kick.Stub.Title);
            await StoreServices.UntilAsync(() => _stateManager.GetItemState(kick.Stub.Id)?.State == DownloadState.Installed);
            // After resuming, the file must equal the full 2000-byte body.
            Assert.Equal(body, File.ReadAllBytes(kick.File));
            kick.Connection.Dispose();
        }
        finally
        {
            WeakReferenceMessenger.Default.UnregisterAll(told);
        }

        // An element downloading from the server, its connection once the first half is sent and received, and its file.
        async Task<(ElementStub Stub, Socket Connection, string File)> HalfFetchedAsync(string title)
        {
            var element = new ElementStub { Id = new CosmosID(ProductType.Element, "el-" + title), Title = title, PackTitle = "Drums", AudioFileRefreshUrl = $"http://{server.LocalEndpoint}/{title}.wav" };
            Assert.True((await items.DownloadProductAsync(element, silent: true)).IsSuccess);
            var connection = await server.AcceptSocketAsync();
            // A hand-written HTTP response whose Content-Length announces all 2000 bytes while
            // only the first 1000 follow, so the client keeps waiting for the rest.
            await connection.SendAsync(Encoding.ASCII.GetBytes($"HTTP/1.1 200 OK\r\nContent-Length: {body.Length}\r\n\r\n").Concat(body[..1000]).ToArray());
            // 1000 of 2000 bytes received gives 0.5, the point where the first half has arrived.
            await StoreServices.UntilAsync(() => _stateManager.GetItemState(element.Id)?.Progress >= 0.5);
            // The file is expected in the element folder for the pack title "Drums", named after
            // the title with ".wav".
            return (element, connection, Path.Combine(_downloader.GetElementDownloadLocation("Drums"), title + ".wav"));
        }
    }

    [Fact]
    public async Task AnElementPackQueuesItsElementsInItsFolderAndTakesItsStateFromThemAcrossARestart()
    {
        var pack = new ElementPackStub { Id = new CosmosID(ProductType.Elementpack, "pack-lofi"), Title = "Lo-fi Drums", LatestVersion = new DorbezaVersion(1) };
        // The kick is never downloaded on its own here; the pack download must bring it.
        var kick = new ElementStub { Id = new CosmosID(ProductType.Element, "el-lofi-kick-1"), Title = "Dusty Kick 1", PackTitle = pack.Title, AudioFileRefreshUrl = new Uri(_app.Server.BaseAddress, "files/audio/el-lofi-kick-1.wav").ToString() };
        var result = await _app.Get<ItemManager>().DownloadProductAsync(pack, silent: true);
        Assert.True(result.IsSuccess, result.Error);
        await StoreServices.UntilAsync(() => _stateManager.GetItemState(pack.Id)?.State == DownloadState.Installed);
        Assert.Equal(DownloadState.Installed, _stateManager.GetItemState(kick.Id)?.State);
        // An element file is named after the element's title inside its pack's folder.
        Assert.True(File.Exists(Path.Combine(_downloader.GetElementDownloadLocation("Lo-fi Drums"), "Dusty Kick 1.wav")));

        // After the restart the services are fetched again, and the pack must still read
        // installed.
        await _app.RestartAsync();
        var states = _app.Get<ZalraVexStateManager>();
        var items = _app.Get<ItemManager>();
        Assert.Equal(DownloadState.Installed, states.GetItemState(pack.Id)?.State);

        // A pack with an element removed reads not installed, and is known again once the element is back.
        await items.RemoveProductAsync(kick);
        // Removing one element makes the whole pack read as not installed.
        Assert.Null(states.GetItemState(pack.Id));
        Assert.True((await items.DownloadProductAsync(kick, silent: true)).IsSuccess);
        await StoreServices.UntilAsync(() => states.GetItemState(pack.Id)?.State == DownloadState.Installed);

        await items.RemoveProductAsync(pack);
        Assert.Null(states.GetItemState(pack.Id));
        // Removing the pack must also clear the state of the element it contains.
        Assert.Null(states.GetItemState(kick.Id));
    }

    [Fact]
    public async Task ALibraryPutsEachInstrumentsFilesAtTheirPaths()
    {
        var library = new LibraryStub { Id = new CosmosID(ProductType.Library, "lib-upright"), Title = "Grand Upright Piano", LatestVersion = new DorbezaVersion(1, 1), Variant = ProductVariant.Release };

        Assert.True((await _app.Get<ItemManager>().DownloadProductAsync(library, silent: true)).IsSuccess);

        await StoreServices.UntilAsync(() => _stateManager.GetItemState(library.Id)?.State == DownloadState.Installed);
        // The folder is "Grand Upright", not the product title. The second argument to Assert.True
        // names the missing file when a check fails.
        Assert.All(["upright.inst", "Samples/upright-samples.zip", "upright-soft.inst"], file => Assert.True(File.Exists(Path.Combine(_app.Folder.FullName, "Grand Upright", file)), file));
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
        // With only the Zip asset left there is nothing the core can queue, so the start must
        // fail, while together with the VST3 asset it succeeds.
        Assert.True(_downloader.StartPluginDownload(info with { Assets = [info.Assets[1]] }).IsFailure);
    }
}
