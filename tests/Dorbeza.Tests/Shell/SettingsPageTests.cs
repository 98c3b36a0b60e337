/*
 * Runs the settings page's log gathering and cache clearing commands on an activated view model.
 * It then checks the files they leave in the program's log, temp and cache folders.
 */
using System.ComponentModel;
using Dorbeza.Tests.Services;
using Dorbeza.ViewModels.Tabs;

namespace Dorbeza.Tests.Shell;

/// <summary>The settings page's commands, run on its view model from the program's container.</summary>
[Collection("ServiceCore")]
public class SettingsPageTests
{
    [Fact]
    public async Task GatheringLogsWritesTheNewestTwoMegabytesOfTheLogs()
    {
        await using var store = await StoreServices.StartAsync();
        var settings = store.Open<SettingsViewModel>();
        // A 3,000,000-byte log file dated a day back pushes the logs past the limit, so older
        // content must be cut. The file is deleted in finally.
        var old = Path.Join(Constants.LogPath, "old.txt");
        await File.WriteAllTextAsync(old, new string('x', 3_000_000));
        File.SetLastWriteTimeUtc(old, DateTime.UtcNow.AddDays(-1));
        try
        {
            try
            {
                await settings.GatherLogsCommand.ExecuteAsync(null);
            }
            catch (Win32Exception)
            {
                // Opening the gathered folder needs a desktop shell, which a test machine may lack.
            }

            // The most recently created "ZalraVex Logs *" folder in the temp path is taken as the
            // one the command just made.
            var gathered = new DirectoryInfo(Constants.TempPath).GetDirectories("ZalraVex Logs *").MaxBy(x => x.CreationTimeUtc)!;
            var log = await File.ReadAllTextAsync(Path.Join(gathered.FullName, "log.txt"));
            // 2,097,152 bytes is 2 × 1024 × 1024, so the gathered log is cut to exactly that size.
            // The current.txt header and the "Gathering logs..." line must remain, which shows the
            // newest part is the part kept.
            Assert.Equal(2_097_152, new FileInfo(Path.Join(gathered.FullName, "log.txt")).Length);
            Assert.Contains("===== current.txt =====", log);
            Assert.Contains("Gathering logs...", log);
        }
        finally
        {
            File.Delete(old);
        }
    }

    [Fact]
    public async Task ClearingTheCacheEmptiesTheImageVideoAndAudioCaches()
    {
        await using var store = await StoreServices.StartAsync();
        var settings = store.Open<SettingsViewModel>();
        var folders = new[] { Constants.ImagesCachePath, Constants.VideoCachePath, Constants.AudioCachePath };
        // One small file goes into each cache folder, with the folders created if needed. One more
        // file goes into the log folder, and that one must survive the command.
        var cached = folders.Select(folder => Path.Join(Directory.CreateDirectory(folder).FullName, "cached.bin")).ToList();
        cached.ForEach(file => File.WriteAllBytes(file, [1, 2, 3]));
        var log = Path.Join(Directory.CreateDirectory(Constants.LogPath).FullName, "kept.txt");
        File.WriteAllBytes(log, [1]);

        await settings.ClearApplicationCache.ExecuteAsync(null);

        // Each cache folder must have no files or subfolders left. The log file must still exist;
        // the test deletes it afterwards.
        Assert.All(folders, folder => Assert.Empty(Directory.EnumerateFileSystemEntries(folder)));
        Assert.True(File.Exists(log));
        File.Delete(log);
    }
}
