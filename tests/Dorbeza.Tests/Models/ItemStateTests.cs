using Dorbeza.Models;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Models;

public class ItemStateTests
{
    [Fact]
    public void CompletedDownloadOverAnOlderVersionIsAnUpdate()
    {
        var state = new ItemState { Version = new DorbezaVersion(1, 0, 0, 0), State = DownloadState.Installed };
        state.Version = new DorbezaVersion(2, 0, 0, 0);

        Assert.Equal(new DorbezaVersion(1, 0, 0, 0), state.PreviousVersion);
        Assert.True(state.IsUpdating);

        state.State = DownloadState.Downloading;
        Assert.False(state.IsUpdating);
    }

    [Fact]
    public void FreshInstallAndClearedVersionAreNoUpdate()
    {
        var state = new ItemState { Version = new DorbezaVersion(1, 0, 0, 0), State = DownloadState.Installed };
        Assert.False(state.IsUpdating);

        state.Version = new DorbezaVersion(2, 0, 0, 0);
        state.Version = default;
        Assert.Equal(default, state.PreviousVersion);
        Assert.False(state.IsUpdating);
        Assert.Equal(DownloadState.Uninstalled, ItemState.Default().State);
    }
}
