/*
 * Tests the state manager's bookkeeping by calling UpdateItemState and SyncOwnedItemStatus
 * directly. The tests then check the progress figures, the summary description, the item lists and
 * the reasons raised on ItemStateChanged. xUnit makes a new instance for each test, and
 * InitializeAsync gives each one its own container and store server. So the recorded changes
 * always start empty.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Services;
using ZalraVex.Core;
using static Dorbeza.Services.ZalraVexStateManager;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Services;

public sealed class ZalraVexStateManagerTests : IAsyncLifetime
{
    /// <summary>
    /// Every ItemStateChanged event is appended here in order, as id and reason, so a test can
    /// compare the whole sequence or read the last one with [^1].
    /// </summary>
    private readonly List<(CosmosID Id, ItemStateChangedReason Reason)> _changes = [];
    private StoreServices _app = null!;
    private ZalraVexStateManager _manager = null!;

    public async Task InitializeAsync()
    {
        _app = await StoreServices.StartAsync();
        _manager = _app.Get<ZalraVexStateManager>();
        _manager.ItemStateChanged += (_, e) => _changes.Add((e.Id, e.Reason));
    }

    public Task DisposeAsync() => _app.DisposeAsync().AsTask();

    private static readonly CosmosID Reverb = new(ProductType.Plugin, "reverb");

    [Fact]
    public void ADownloadIsTrackedUntilItIsInstalled()
    {
        // A fraction of 0.5 comes back as Progress 50, and the value 30 comes back as a
        // TimeRemaining of 30 seconds.
        _manager.UpdateItemState(Reverb, "Reverb", new DorbezaVersion(1), 0.5, DownloadState.Downloading, 100, 30, false);
        Assert.Equal(50, _manager.Progress);
        Assert.Equal(TimeSpan.FromSeconds(30), _manager.TimeRemaining);
        Assert.Contains("Reverb", _manager.Description);
        Assert.Contains(Reverb, _manager.GetDownloadingItems());

        // This update passes an empty name and a default version, yet the asserts show that the
        // name and version from the downloading update are kept. With nothing left downloading,
        // Progress becomes null and Description empty.
        _manager.UpdateItemState(Reverb, "", default, 1, DownloadState.Installed, 0, 0, false);
        // The first update is reported with reason Unknown and the finished install with reason
        // Installed.
        Assert.Equal([(Reverb, ItemStateChangedReason.Unknown), (Reverb, ItemStateChangedReason.Installed)], _changes);
        Assert.Equal("Reverb", _manager.GetItemState(Reverb)!.Name);
        Assert.Equal(new DorbezaVersion(1), _manager.GetItemState(Reverb)!.Version);
        Assert.Contains(Reverb, _manager.GetInstalledItems());
        Assert.Null(_manager.Progress);
        Assert.Equal(string.Empty, _manager.Description);
    }

    [Fact]
    public void AHigherVersionInstalledOverAnEarlierOneIsAnUpdate()
    {
        // Version 2 is installed over an installed version 1. The manager then reports the final
        // change as Updated rather than Installed.
        _manager.UpdateItemState(Reverb, "Reverb", new DorbezaVersion(1), 1, DownloadState.Installed, 0, 0, false);
        _manager.UpdateItemState(Reverb, "Reverb", new DorbezaVersion(2), 0.1, DownloadState.Downloading, 0, 0, false);
        _manager.UpdateItemState(Reverb, "Reverb", new DorbezaVersion(2), 1, DownloadState.Installed, 0, 0, false);

        Assert.Equal(ItemStateChangedReason.Updated, _changes[^1].Reason);
    }

    [Fact]
    public void AnUninstalledItemStaysListedOnlyWhileItIsOwned()
    {
        var owned = new CosmosID(ProductType.Plugin, "owned");
        // A default licence value is enough to count the item as owned; its contents play no part
        // here.
        _manager.SyncOwnedItemStatus(new() { [owned] = default(CosmosCustomerLicense) });
        _manager.UpdateItemState(owned, "Owned", new DorbezaVersion(1), 1, DownloadState.Installed, 0, 0, false);
        _manager.UpdateItemState(Reverb, "Reverb", new DorbezaVersion(1), 1, DownloadState.Installed, 0, 0, false);

        // Both items are uninstalled. The owned one keeps an entry in Uninstalled state with its
        // version reset to default. Reverb, which is not owned, is dropped, so GetItemState
        // returns null for it.
        _manager.UpdateItemState(owned, "", default, 0, DownloadState.Uninstalled, 0, 0, false);
        _manager.UpdateItemState(Reverb, "", default, 0, DownloadState.Uninstalled, 0, 0, false);

        Assert.Equal(DownloadState.Uninstalled, _manager.GetItemState(owned)!.State);
        Assert.Equal(default, _manager.GetItemState(owned)!.Version);
        Assert.Null(_manager.GetItemState(Reverb));
        Assert.Equal(ItemStateChangedReason.Uninstalled, _changes[^1].Reason);
    }

    [Fact]
    public void LicencesThatComeAndGoAreReportedOnce()
    {
        // Three syncs raise only two events: the repeated identical licence raises nothing, and
        // the empty sync clears it. After that Reverb's entry stays, with a null licence.
        _manager.SyncOwnedItemStatus(new() { [Reverb] = default(CosmosCustomerLicense) });
        _manager.SyncOwnedItemStatus(new() { [Reverb] = default(CosmosCustomerLicense) });
        _manager.SyncOwnedItemStatus(new());

        Assert.Equal([(Reverb, ItemStateChangedReason.CustomerLicenseModified), (Reverb, ItemStateChangedReason.CustomerLicenseModified)], _changes);
        Assert.Null(_manager.GetItemState(Reverb)!.CustomerLicense);
    }

    [Fact]
    public void FiveOrMoreDownloadsAreCountedNotNamed()
    {
        // Five downloads each pass 10 as the time figure, and TimeRemaining totals 50 seconds, so
        // the times are summed. The description gives the count rather than the plugin names.
        for (var i = 0; i < 5; i++)
        {
            _manager.UpdateItemState(new CosmosID(ProductType.Plugin, $"p{i}"), $"Plugin {i}", default, 0.2, DownloadState.Downloading, 10, 10, false);
        }

        Assert.DoesNotContain("Plugin", _manager.Description);
        Assert.Contains("5", _manager.Description);
        Assert.Equal(TimeSpan.FromSeconds(50), _manager.TimeRemaining);
    }
}
