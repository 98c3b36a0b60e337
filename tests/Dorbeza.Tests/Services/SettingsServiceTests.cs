/*
 * Checks SettingsService persistence. Changed values are read back by the next run, while
 * untouched values stay as they were. A settings file that is not JSON makes Reload fail once, and
 * the next Reload then succeeds with the settings held in memory.
 */
using Dorbeza.Models.Theming;
using Dorbeza.Services;

namespace Dorbeza.Tests.Services;

[Collection("ServiceCore")]
public class SettingsServiceTests
{
    [Fact]
    public async Task ChangedSettingsAreReadBackByTheNextRun()
    {
        await using var services = await StoreServices.StartAsync();
        var settings = services.Get<SettingsService>();
        // Reload runs first so the changes start from the stored file.
        settings.Reload();

        settings.MinimizeToTray = false;
        settings.Theme = AppTheme.Dark;
        settings.ValvaRenDownloadLocation = "/data/sounds";

        await using var next = await StoreServices.StartAsync();
        var reloaded = next.Get<SettingsService>();
        Assert.True(reloaded.Reload().IsSuccess);
        Assert.False(reloaded.MinimizeToTray);
        Assert.Equal(AppTheme.Dark, reloaded.Theme);
        Assert.Equal("/data/sounds", reloaded.ValvaRenDownloadLocation);
        // RunInstallersSilently is never set here yet is still true after reload, so unchanged
        // settings keep their values.
        Assert.True(reloaded.RunInstallersSilently);
    }

    [Fact]
    public async Task AnUnreadableFileIsReplacedByTheSettingsInMemory()
    {
        await using var services = await StoreServices.StartAsync();
        var settings = services.Get<SettingsService>();
        Directory.CreateDirectory(Constants.AppDataPath);
        File.WriteAllText(Constants.SettingLocation, "{ not json");

        // The first Reload reports the broken file, and the second one succeeds, so the failed
        // Reload must have written the in-memory settings over the file.
        Assert.True(settings.Reload().IsFailure);

        Assert.True(settings.Reload().IsSuccess);
        Assert.True(settings.MinimizeToTray);
    }
}
