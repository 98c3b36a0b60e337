using Dorbeza.CosmosV2;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;

namespace Dorbeza.Tests.Services;

[Collection("ServiceCore")]
public class ElementsServiceTests
{
    private static ElementStub Element(string id) => new() { Id = new(ProductType.Element, id), Title = id };

    [Fact]
    public async Task FavouritesAreKeptForTheNextRun()
    {
        var kick = Element("el-test-" + Guid.NewGuid().ToString("N"));
        var snare = Element("el-test-" + Guid.NewGuid().ToString("N"));
        await using (var services = await StoreServices.StartAsync())
        {
            var elements = services.Get<ElementsService>();
            await elements.FavoriteElementAsync([kick, snare, kick]);
            await elements.UnfavoriteElementAsync(snare);
        }

        await using var next = await StoreServices.StartAsync();
        var favourites = await next.Get<ElementsService>().GetFavoritedElementsAsync();
        Assert.Single(favourites, kick.Id.Id);
        Assert.DoesNotContain(snare.Id.Id, favourites);
    }
}
