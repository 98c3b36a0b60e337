/*
 * Checks ElementsService favourites and element file fetching. Favourites saved in one run are
 * read back by the next StoreServices start, and a cancelled favourite leaves the stored list
 * untouched. An unreadable favourites file is overwritten. Copying an element that is not yet on
 * disk downloads and installs it first. Element ids carry a fresh GUID so that entries left by
 * other tests do not match.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Services;

[Collection("ServiceCore")]
public class ElementsServiceTests
{
    /// <summary>
    /// Element builds an ElementStub with only an id and a title, which is enough for the favourite
    /// calls.
    /// </summary>
    private static ElementStub Element(string id) => new() { Id = new(ProductType.Element, id), Title = id };

    [Fact]
    public async Task FavouritesAreKeptForTheNextRun()
    {
        var kick = Element("el-test-" + Guid.NewGuid().ToString("N"));
        var snare = Element("el-test-" + Guid.NewGuid().ToString("N"));
        await using (var services = await StoreServices.StartAsync())
        {
            var elements = services.Get<ElementsService>();
            // kick is given twice, and the next run's Assert.Single shows that the stored list
            // holds it once.
            await elements.FavoriteElementAsync([kick, snare, kick]);
            await elements.UnfavoriteElementAsync(snare);
        }

        // The first block has ended before this start, so that run is disposed and its favourites
        // are written by then.
        await using var next = await StoreServices.StartAsync();
        var favourites = await next.Get<ElementsService>().GetFavoritedElementsAsync();
        Assert.Single(favourites, kick.Id.Id);
        Assert.DoesNotContain(snare.Id.Id, favourites);
    }

    [Fact]
    public async Task ACancelledLoadSavesNothingOverTheStoredFavourites()
    {
        var kick = Element("el-test-" + Guid.NewGuid().ToString("N"));
        await using (var services = await StoreServices.StartAsync())
        {
            await services.Get<ElementsService>().FavoriteElementAsync(kick);
        }

        await using (var services = await StoreServices.StartAsync())
        {
            // The token is already cancelled, so this call must not overwrite the stored file, and
            // kick must still be there afterwards.
            await services.Get<ElementsService>().FavoriteElementAsync(Element("el-test-" + Guid.NewGuid().ToString("N")), new CancellationToken(true));
        }

        await using var next = await StoreServices.StartAsync();
        Assert.Contains(kick.Id.Id, await next.Get<ElementsService>().GetFavoritedElementsAsync());
    }

    [Fact]
    public async Task AnUnreadableFavouritesFileIsReplacedByTheNextFavourite()
    {
        var kick = Element("el-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Constants.AppDataPath);
        // This writes a truncated JSON array so the next load cannot parse the file.
        await File.WriteAllTextAsync(Constants.ElementsFavoritesPath, "[\"el-");
        await using (var services = await StoreServices.StartAsync())
        {
            await services.Get<ElementsService>().FavoriteElementAsync(kick);
        }

        await using var next = await StoreServices.StartAsync();
        // The list holds only kick, so the unreadable content is dropped, not merged.
        Assert.Equal([kick.Id.Id], await next.Get<ElementsService>().GetFavoritedElementsAsync());
    }

    [Fact]
    public async Task CopyingAnElementThatIsNotOnDiskDownloadsItFirst()
    {
        await using var services = await StoreServices.StartDownloaderAsync(signedIn: true);
        var found = await services.Get<ICosmosV2Api>().SearchElements.ExecuteAsync(
            new ElementSearchFilterInput { Ids = ["el-lofi-kick-2"] }, null, new PagingInput { Limit = 1, Offset = 0 }, "en", CountryCode.Us);
        var element = new ElementStub(Assert.Single(found.Data!.Elements_search.Items));
        await element.SetInitialStateAsync(services.Provider);
        // The call returns null while the element is not on disk, which confirms the starting
        // state before the copy.
        Assert.Null(await services.Get<ElementsService>().GetOrDownloadElementFileAsync(element, CancellationToken.None));

        await element.CopyInvokeCommand.ExecuteAsync(null);

        await StoreServices.UntilAsync(() => services.Get<ZalraVexStateManager>().GetItemState(element.Id)?.State == DownloadState.Installed);
        // The file lands in the download folder under the pack title, named after the element
        // title with a .wav extension.
        Assert.True(File.Exists(Path.Combine(services.Folder.FullName, element.PackTitle, element.Title + ".wav")));
    }
}
