using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using ZalraVex.Core;
using static Dorbeza.Services.ZalraVexStateManager;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Services;

public class ZalraVexStateManagerTests
{
    private readonly List<(CosmosID Id, ItemStateChangedReason Reason)> _changes = [];

    private ZalraVexStateManager NewManager()
    {
        var manager = new ZalraVexStateManager(
            NullLogger<ZalraVexStateManager>.Instance,
            new SurveyManager(NullLogger<SurveyManager>.Instance, new ServiceCollection().BuildServiceProvider()));
        manager.ItemStateChanged += (_, e) => _changes.Add((e.Id, e.Reason));
        return manager;
    }

    private static readonly CosmosID Reverb = new(ProductType.Plugin, "reverb");

    [Fact]
    public void ADownloadIsTrackedUntilItIsInstalled()
    {
        var manager = NewManager();

        manager.UpdateItemState(Reverb, "Reverb", new DorbezaVersion(1), 0.5, DownloadState.Downloading, 100, 30, false);
        Assert.Equal(50, manager.Progress);
        Assert.Equal(TimeSpan.FromSeconds(30), manager.TimeRemaining);
        Assert.Contains("Reverb", manager.Description);
        Assert.Contains(Reverb, manager.GetDownloadingItems());

        manager.UpdateItemState(Reverb, "", default, 1, DownloadState.Installed, 0, 0, false);
        Assert.Equal([(Reverb, ItemStateChangedReason.Unknown), (Reverb, ItemStateChangedReason.Installed)], _changes);
        Assert.Equal("Reverb", manager.GetItemState(Reverb)!.Name);
        Assert.Equal(new DorbezaVersion(1), manager.GetItemState(Reverb)!.Version);
        Assert.Contains(Reverb, manager.GetInstalledItems());
        Assert.Null(manager.Progress);
        Assert.Equal(string.Empty, manager.Description);
    }

    [Fact]
    public void AHigherVersionInstalledOverAnEarlierOneIsAnUpdate()
    {
        var manager = NewManager();
        manager.UpdateItemState(Reverb, "Reverb", new DorbezaVersion(1), 1, DownloadState.Installed, 0, 0, false);
        manager.UpdateItemState(Reverb, "Reverb", new DorbezaVersion(2), 0.1, DownloadState.Downloading, 0, 0, false);
        manager.UpdateItemState(Reverb, "Reverb", new DorbezaVersion(2), 1, DownloadState.Installed, 0, 0, false);

        Assert.Equal(ItemStateChangedReason.Updated, _changes[^1].Reason);
    }

    [Fact]
    public void AnUninstalledItemStaysListedOnlyWhileItIsOwned()
    {
        var manager = NewManager();
        var owned = new CosmosID(ProductType.Plugin, "owned");
        manager.SyncOwnedItemStatus(new() { [owned] = default(CosmosCustomerLicense) });
        manager.UpdateItemState(owned, "Owned", new DorbezaVersion(1), 1, DownloadState.Installed, 0, 0, false);
        manager.UpdateItemState(Reverb, "Reverb", new DorbezaVersion(1), 1, DownloadState.Installed, 0, 0, false);

        manager.UpdateItemState(owned, "", default, 0, DownloadState.Uninstalled, 0, 0, false);
        manager.UpdateItemState(Reverb, "", default, 0, DownloadState.Uninstalled, 0, 0, false);

        Assert.Equal(DownloadState.Uninstalled, manager.GetItemState(owned)!.State);
        Assert.Equal(default, manager.GetItemState(owned)!.Version);
        Assert.Null(manager.GetItemState(Reverb));
        Assert.Equal(ItemStateChangedReason.Uninstalled, _changes[^1].Reason);
    }

    [Fact]
    public void LicencesThatComeAndGoAreReportedOnce()
    {
        var manager = NewManager();
        manager.SyncOwnedItemStatus(new() { [Reverb] = default(CosmosCustomerLicense) });
        manager.SyncOwnedItemStatus(new() { [Reverb] = default(CosmosCustomerLicense) });
        manager.SyncOwnedItemStatus(new());

        Assert.Equal([(Reverb, ItemStateChangedReason.CustomerLicenseModified), (Reverb, ItemStateChangedReason.CustomerLicenseModified)], _changes);
        Assert.Null(manager.GetItemState(Reverb)!.CustomerLicense);
    }

    [Fact]
    public void FiveOrMoreDownloadsAreCountedNotNamed()
    {
        var manager = NewManager();
        for (var i = 0; i < 5; i++)
        {
            manager.UpdateItemState(new CosmosID(ProductType.Plugin, $"p{i}"), $"Plugin {i}", default, 0.2, DownloadState.Downloading, 10, 10, false);
        }

        Assert.DoesNotContain("Plugin", manager.Description);
        Assert.Contains("5", manager.Description);
        Assert.Equal(TimeSpan.FromSeconds(50), manager.TimeRemaining);
    }
}
