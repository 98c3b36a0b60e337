/*
 * Three tests of folder settings and installer runs, each on its own StoreServices. An emptied
 * courses folder must be refused both by SetTutorialDownloadLocation and by Init, which names
 * Courses as the folder without access. A file given as the element folder through the settings
 * page must leave both the setting and the page value unchanged. An MSI application download runs
 * once with RunInstallersSilently false and once with it true, and the log must show the matching
 * Silent flag from AppManager. The finally blocks put back each setting changed and shut down a
 * downloader the test initialized.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Products.DownloadInfo;
using Dorbeza.Services;
using Dorbeza.Tests.Services;
using Dorbeza.ViewModels.Tabs;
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
            // Init reads the emptied setting, so it must fail, and its reason must point at the
            // courses folder.
            var result = downloader.Init(app.Get<AccountManager>().CoreAuth);
            Assert.True(result.IsFailure);
            Assert.Equal(ZalraVexDownloader.NoDirectoryAccessReason.Directory.Courses, result.Reason.DirectoryType);
        }
        finally
        {
            // Runs even after a failed assertion, so the courses folder setting never stays empty
            // after this test.
            settings.CoursesDownloadLocation = Constants.DefaultCoursesDownloadLocation;
            downloader.Shutdown();
        }
    }

    [Fact]
    public async Task AFolderSettingOnAFileIsRefusedAndTheSettingIsUnchanged()
    {
        await using var app = await StoreServices.StartAsync();
        var page = app.Open<SettingsViewModel>();
        var before = page.SettingsService.ElementDownloadLocation;
        // GetTempFileName creates an empty file, so the path exists but is a file, not a folder.
        var file = Path.GetTempFileName();
        try
        {
            // The assignment goes through the page's location object, and the assertions below
            // expect it to be refused without a change.
            page.ElementDownloadLocation.Location = file;

            Assert.Equal(before, page.SettingsService.ElementDownloadLocation);
            Assert.Equal(before, page.ElementDownloadLocation.Location);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public async Task InstallersRunSilentlyOnlyWhenTheSettingSaysSo()
    {
        await using var app = await StoreServices.StartAsync();
        var downloader = app.Get<ZalraVexDownloader>();
        var settings = app.Get<SettingsService>();
        var id = new CosmosID(ProductType.Application, "app-quiet");
        // The core hands its data folder over as the installer folder. An MSI installer with an upgrade code asks
        // Windows Installer for earlier installs first, which fails here before anything is run.
        var folder = Path.Join(Constants.AppDataPath, id.Id);
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Join(folder, "setup.msi"), "");
        try
        {
            Assert.True(downloader.Init(app.Get<AccountManager>().CoreAuth).IsSuccess);
            // The same download runs twice, and only the setting differs between the runs:
            // DisplayInstallerUI is false in both.
            foreach (var silent in new[] { false, true })
            {
                settings.RunInstallersSilently = silent;
                // The wait is hooked up before the download starts, so an end that comes quickly
                // is not missed.
                var ended = Ended(app, id);
                // The log size is taken before the run, and the slice below searches only what
                // this run wrote.
                var logged = StoreServices.Log().Length;

                Assert.True(downloader.StartApplicationDownload(new ApplicationDownloadInfo
                {
                    Id = id, ApplicationId = Guid.NewGuid().ToString(), Title = "Quiet", Version = new DorbezaVersion(1),
                    AssetUrl = new Uri(app.Server.BaseAddress, "files/tonewright-2.4.1.dmg").ToString(), AssetType = ApplicationAssetType.Msi, DisplayInstallerUI = false,
                }).IsSuccess);
                await ended.WaitAsync(StoreServices.Timeout);

                // The bool is interpolated as "False" or "True", matching the setting of this run.
                Assert.Contains($"|{typeof(AppManager).FullName}|Silent={silent}", StoreServices.Log()[logged..]);
            }
        }
        finally
        {
            Directory.Delete(folder, true);
            downloader.Shutdown();
            // Puts back true, the value the other tests expect.
            settings.RunInstallersSilently = true;
        }
    }

    // Completes when the item's install or uninstall has ended and the core has taken it back.
    private static Task Ended(StoreServices app, CosmosID id)
    {
        // With continuations run asynchronously, the awaiting test does not continue inside the
        // state manager's event handler.
        var ended = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        app.Get<ZalraVexStateManager>().ItemStateChanged += (_, e) =>
        {
            // Only the Uninstalled event for this id counts. TrySetResult lets later events pass
            // without throwing once the task is already completed.
            if (e.Id == id && e.Reason == ZalraVexStateManager.ItemStateChangedReason.Uninstalled) ended.TrySetResult();
        };
        return ended.Task;
    }
}
