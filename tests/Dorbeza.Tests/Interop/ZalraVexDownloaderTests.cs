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
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using StoreServer;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Interop;

[Collection("ServiceCore")]
public sealed class ZalraVexDownloaderTests : IDisposable
{
    private readonly SurveyManager _surveyManager = new(NullLogger<SurveyManager>.Instance, null!);
    private readonly SettingsService _settings = new(NullLogger<SettingsService>.Instance, null!, null!);
    private readonly ZalraVexStateManager _stateManager;
    private readonly RecordingLogger<AppManager> _appLog = new();
    private readonly AppManager _appManager;
    private readonly ZalraVexAuth _auth = new(NullLogger.Instance);
    private readonly ZalraVexDownloader _downloader;
    // The core fetches into its folders: they are all in this temporary folder.
    private readonly DirectoryInfo _folder = Directory.CreateTempSubdirectory();

    public ZalraVexDownloaderTests()
    {
        _stateManager = new(NullLogger<ZalraVexStateManager>.Instance, _surveyManager);
        _appManager = new AppManager(_appLog, new MemoryCacheManager(NullLogger<MemoryCacheManager>.Instance));
        _downloader = new ZalraVexDownloader(NullLogger<ZalraVexDownloader>.Instance, _stateManager, _settings, _appManager);
        Assert.True(_downloader.Init(_auth).IsSuccess);
        Downloader.Native.ZalraVexDownloader_setInternalDataLocation(_folder.FullName);
        _downloader.SetInstrumentDownloadLocation(_folder.FullName);
        _downloader.SetElementDownloadLocation(_folder.FullName);
        _downloader.SetTutorialDownloadLocation(_folder.FullName);
    }

    public void Dispose()
    {
        _downloader.Shutdown();
        _auth.Dispose();
        _folder.Delete(true);
    }

    [Fact]
    public async Task DownloadThroughItemManagerReachesTheCoreAndEndsInstalled()
    {
        await using var server = await StoreServerHost.StartAsync();
        using var accountManager = new AccountManager(NullLogger<AccountManager>.Instance, null!, _settings, _stateManager, null!);
        var itemManager = new ItemManager(_downloader, null!, _stateManager, _appManager, NullLogger<ItemManager>.Instance, null!,
            accountManager, NewGraphQLClient(server), null!, _surveyManager, _settings);
        var id = new CosmosID(ProductType.Tutorial, "tut-mixing");
        var reasons = new List<ZalraVexStateManager.ItemStateChangedReason>();
        _stateManager.ItemStateChanged += (_, e) => { if (e.Id == id) reasons.Add(e.Reason); };

        var result = await itemManager.DownloadProductAsync(new TutorialStub { Id = id, Title = "Mixing Basics", LatestVersion = new DorbezaVersion(1), Variant = ProductVariant.Release }, silent: true);

        Assert.True(result.IsSuccess, result.Error);
        Assert.Equal("tutorial", Stub.Text(Stub.ServiceCoreStub_lastCall()));
        Assert.Equal(new Uri(server.BaseAddress, "files/mixing-basics.zip").ToString(), Stub.Text(Stub.ServiceCoreStub_lastUrl()));
        Assert.Equal(1, Stub.ServiceCoreStub_lastIsRefresh());
        Assert.Equal(_downloader.GetTutorialDownloadLocation("Mixing Basics"), Stub.Text(Stub.ServiceCoreStub_lastFolder()));
        Assert.True(File.Exists(Path.Combine(_downloader.GetTutorialDownloadLocation("Mixing Basics"), "mixing-basics.zip")));
        var state = _stateManager.GetItemState(id);
        Assert.Equal(DownloadState.Installed, state?.State);
        Assert.Equal(1.0, state?.Progress);
        Assert.Equal(ZalraVexStateManager.ItemStateChangedReason.Installed, reasons.Last());
    }

    [Fact]
    public async Task ApplicationInstallGoesToAppManagerAndBackToTheCore()
    {
        await using var server = await StoreServerHost.StartAsync();
        var id = new CosmosID(ProductType.Application, "app-tonewright");
        var reasons = new ConcurrentQueue<ZalraVexStateManager.ItemStateChangedReason>();
        _stateManager.ItemStateChanged += (_, e) => { if (e.Id == id) reasons.Enqueue(e.Reason); };

        var result = _downloader.StartApplicationDownload(new ApplicationDownloadInfo
        {
            Id = id, ApplicationId = "tonewright", Title = "Tonewright", Version = new DorbezaVersion(2, 4, 1),
            AssetUrl = new Uri(server.BaseAddress, "files/tonewright-2.4.1.dmg").ToString(), AssetType = ApplicationAssetType.Exe,
        });

        // The fetched file is no Windows installer: AppManager refuses it and the core takes the item back.
        Assert.True(result.IsSuccess);
        for (var i = 0; i < 100 && !reasons.Contains(ZalraVexStateManager.ItemStateChangedReason.Uninstalled); i++)
            await Task.Delay(50);
        Assert.Contains(ZalraVexStateManager.ItemStateChangedReason.Uninstalled, reasons);
        Assert.Contains(_appLog.Messages, m => m.StartsWith("Unable to install application"));
        Assert.Null(_stateManager.GetItemState(id));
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
    public async Task ElementPackQueuesEachElementInThePackFolder()
    {
        await using var server = await StoreServerHost.StartAsync();
        var pack = new CosmosID(ProductType.Elementpack, "pack-drums");
        List<ElementDownloadInfo> elements = [Element("el-lofi-kick-1"), Element("el-lofi-snare-1")];

        Assert.True(_downloader.StartElementPackDownload(new ElementPackDownloadInfo { Id = pack, Title = "Drum Kit", Version = new DorbezaVersion(1), Elements = elements }).IsSuccess);
        Assert.Equal(_downloader.GetElementDownloadLocation("Drum Kit"), Stub.Text(Stub.ServiceCoreStub_lastFolder()));
        Assert.All(elements, e => Assert.Equal(DownloadState.Installed, _stateManager.GetItemState(e.Id)?.State));

        Assert.True(_downloader.DeleteDownload(pack).IsSuccess);
        Assert.All(elements, e => Assert.Null(_stateManager.GetItemState(e.Id)));

        ElementDownloadInfo Element(string id) =>
            new() { Id = new CosmosID(ProductType.Element, id), Title = id, AudioRefreshUrl = new Uri(server.BaseAddress, $"files/audio/{id}.wav").ToString() };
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

    private static GraphQLClient NewGraphQLClient(StoreServerInstance server)
    {
        var services = new ServiceCollection();
        services.AddHttpClient("GraphQLClient", c => c.BaseAddress = server.Endpoint);
        return new GraphQLClient(NullLogger<GraphQLClient>.Instance, services.BuildServiceProvider().GetRequiredService<IHttpClientFactory>());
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
