using System.Collections.Concurrent;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products.DownloadInfo;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Tests.Services;
using Microsoft.Extensions.DependencyInjection;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Interop;

// The downloader stand-in keeps one set of callbacks and items for the process.
[Collection("ServiceCore")]
public class InstallsAndFoldersTests
{
    [Fact]
    public async Task AnEmptiedFolderSettingIsRefusedByTheCoreAndNamedAtStart()
    {
        await using var app = await StoreServices.StartAsync();
        var settings = app.Get<SettingsService>();
        var downloader = app.Get<ZalraVexDownloader>();
        try
        {
            settings.CoursesDownloadLocation = "";

            Assert.Equal(SetFolderResult.OtherError, downloader.SetTutorialDownloadLocation(settings.CoursesDownloadLocation).Item1);
            var result = downloader.Init(app.Get<AccountManager>().CoreAuth);
            Assert.True(result.IsFailure);
            Assert.Equal(ZalraVexDownloader.NoDirectoryAccessReason.Directory.Courses, result.Reason.DirectoryType);
        }
        finally
        {
            settings.CoursesDownloadLocation = Constants.DefaultCoursesDownloadLocation;
            downloader.Shutdown();
        }
    }

    [Fact]
    public async Task InstallersRunSilentlyOnlyWhenTheSettingSaysSo()
    {
        await using var app = await StoreServices.StartAsync();
        var appLog = new RecordingLogger<AppManager>();
        var downloader = ActivatorUtilities.CreateInstance<ZalraVexDownloader>(app.Provider, ActivatorUtilities.CreateInstance<AppManager>(app.Provider, appLog));
        var settings = app.Get<SettingsService>();
        var id = new CosmosID(ProductType.Application, "app-quiet");
        // The core hands its data folder over as the installer folder. An MSI installer with an upgrade code asks
        // Windows Installer for earlier installs first, which fails here before anything is run.
        var folder = Path.Join(Constants.AppDataPath, id.Id);
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Join(folder, "setup.msi"), "");
        var ended = Ended(app, id);
        try
        {
            settings.RunInstallersSilently = false;
            Assert.True(downloader.Init(app.Get<AccountManager>().CoreAuth).IsSuccess);

            Assert.True(downloader.StartApplicationDownload(new ApplicationDownloadInfo
            {
                Id = id, ApplicationId = Guid.NewGuid().ToString(), Title = "Quiet", Version = new DorbezaVersion(1),
                AssetUrl = new Uri(app.Server.BaseAddress, "files/tonewright-2.4.1.dmg").ToString(), AssetType = ApplicationAssetType.Msi, DisplayInstallerUI = false,
            }).IsSuccess);
            await ended.WaitAsync(StoreServices.Timeout);

            Assert.Contains("Silent=False", appLog.Messages);
        }
        finally
        {
            Directory.Delete(folder, true);
            downloader.Shutdown();
            settings.RunInstallersSilently = true;
        }
    }

    [Fact]
    public async Task AFailedInstallIsToldToTheUser()
    {
        await using var app = await StoreServices.StartAsync();
        var downloader = app.Get<ZalraVexDownloader>();
        var told = new TaskCompletionSource<InformationDialogMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
        var recipient = new object();
        WeakReferenceMessenger.Default.Register<object, InformationDialogMessage>(recipient, (_, m) =>
        {
            if (m.Title.EndsWith("Tonewright")) told.TrySetResult(m);
        });
        try
        {
            Assert.True(downloader.Init(app.Get<AccountManager>().CoreAuth).IsSuccess);

            // The file fetched is no installer of the asset's type.
            Assert.True(downloader.StartApplicationDownload(new ApplicationDownloadInfo
            {
                Id = new CosmosID(ProductType.Application, "app-tonewright"), ApplicationId = "tonewright", Title = "Tonewright",
                Version = new DorbezaVersion(2, 4, 1), AssetUrl = new Uri(app.Server.BaseAddress, "files/tonewright-2.4.1.dmg").ToString(), AssetType = ApplicationAssetType.Exe,
            }).IsSuccess);

            var message = await told.Task.WaitAsync(StoreServices.Timeout);
            Assert.Equal("Unable to install Tonewright", message.Title);
            Assert.Contains("Could not find the required installer", message.Message);
        }
        finally
        {
            WeakReferenceMessenger.Default.UnregisterAll(recipient);
            downloader.Shutdown();
        }
    }

    [Fact]
    public async Task AFailedDownloadIsToldToTheUser()
    {
        await using var app = await StoreServices.StartAsync();
        var downloader = app.Get<ZalraVexDownloader>();
        var told = new ConcurrentQueue<InformationDialogMessage>();
        WeakReferenceMessenger.Default.Register<ConcurrentQueue<InformationDialogMessage>, InformationDialogMessage>(told, (queue, m) => queue.Enqueue(m));
        try
        {
            Assert.True(downloader.Init(app.Get<AccountManager>().CoreAuth).IsSuccess);
            // The element's file is not on this machine.
            var element = new ElementStub { Id = new CosmosID(ProductType.Element, "el-lofi-kick-1"), Title = "Dusty Kick 1", PackTitle = "Lo-fi Drums", AudioFileRefreshUrl = "http://cdn.example.invalid/el-lofi-kick-1.wav" };
            Assert.True((await app.Get<ItemManager>().DownloadProductAsync(element, silent: true)).IsSuccess);

            await StoreServices.UntilAsync(() => !told.IsEmpty);
            Assert.Equal("Unable to download Dusty Kick 1", Assert.Single(told).Title);
            Assert.Contains("not on this machine", told.Single().Message);
        }
        finally
        {
            WeakReferenceMessenger.Default.UnregisterAll(told);
            downloader.Shutdown();
        }
    }

    [Fact]
    public async Task AnElementPackWithAnElementRemovedReadsNotInstalledUntilTheElementIsBack()
    {
        await using var app = await StoreServices.StartAsync();
        var pack = new ElementPackStub { Id = new CosmosID(ProductType.Elementpack, "pack-lofi"), Title = "Lo-fi Drums", LatestVersion = new DorbezaVersion(1) };
        var kick = new ElementStub { Id = new CosmosID(ProductType.Element, "el-lofi-kick-1"), Title = "Dusty Kick 1", PackTitle = pack.Title, AudioFileRefreshUrl = new Uri(app.Server.BaseAddress, "files/audio/el-lofi-kick-1.wav").ToString() };
        var downloader = app.Get<ZalraVexDownloader>();
        var items = app.Get<ItemManager>();
        var states = app.Get<ZalraVexStateManager>();
        try
        {
            Assert.True(downloader.Init(app.Get<AccountManager>().CoreAuth).IsSuccess);
            Assert.True((await items.DownloadProductAsync(pack, silent: true)).IsSuccess);

            await items.RemoveProductAsync(kick);
            Assert.Null(states.GetItemState(pack.Id));

            Assert.True((await items.DownloadProductAsync(kick, silent: true)).IsSuccess);
            Assert.Equal(DownloadState.Installed, states.GetItemState(pack.Id)?.State);
            await items.RemoveProductAsync(pack);
        }
        finally
        {
            downloader.Shutdown();
        }
    }

    [Fact]
    public async Task AnElementPackTakesItsStateFromItsElementsAndIsRemovedAfterARestart()
    {
        await using var app = await StoreServices.StartAsync();
        var pack = new ElementPackStub { Id = new CosmosID(ProductType.Elementpack, "pack-lofi"), Title = "Lo-fi Drums", LatestVersion = new DorbezaVersion(1) };
        var downloader = app.Get<ZalraVexDownloader>();
        try
        {
            Assert.True(downloader.Init(app.Get<AccountManager>().CoreAuth).IsSuccess);
            var result = await app.Get<ItemManager>().DownloadProductAsync(pack, silent: true);
            Assert.True(result.IsSuccess, result.Error);
            Assert.Equal(DownloadState.Installed, app.Get<ZalraVexStateManager>().GetItemState(pack.Id)?.State);
            downloader.Shutdown();

            await app.RestartAsync();
            downloader = app.Get<ZalraVexDownloader>();
            Assert.True(downloader.Init(app.Get<AccountManager>().CoreAuth).IsSuccess);
            var states = app.Get<ZalraVexStateManager>();
            Assert.Equal(DownloadState.Installed, states.GetItemState(pack.Id)?.State);

            await app.Get<ItemManager>().RemoveProductAsync(pack);
            Assert.Null(states.GetItemState(pack.Id));
            Assert.Null(states.GetItemState(new CosmosID(ProductType.Element, "el-lofi-kick-1")));
        }
        finally
        {
            downloader.Shutdown();
        }
    }

    // Completes when the item's install or uninstall has ended and the core has taken it back.
    private static Task Ended(StoreServices app, CosmosID id)
    {
        var ended = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        app.Get<ZalraVexStateManager>().ItemStateChanged += (_, e) =>
        {
            if (e.Id == id && e.Reason == ZalraVexStateManager.ItemStateChangedReason.Uninstalled) ended.TrySetResult();
        };
        return ended.Task;
    }
}
