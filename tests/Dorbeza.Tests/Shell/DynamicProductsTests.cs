/*
 * Checks that a dynamic products view model, given fixed section data, loads one section from the
 * test store with the given title and the products in the order of ProductIds.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Sections;
using Dorbeza.Tests.Services;
using Dorbeza.ViewModels;

namespace Dorbeza.Tests.Shell;

public class DynamicProductsTests
{
    [Fact]
    public async Task SeeAllListingLoadsTheSectionsProductsInOrder()
    {
        await using var store = await StoreServices.StartAsync();
        var viewModel = store.Get<DynamicProductsViewModel>();
        viewModel.FixedData = new CosmosSection.FixedCosmosSectionData
        {
            Title = "All apps",
            ProductIds = [new CosmosID(ProductType.Application, "app-tonewright"), new CosmosID(ProductType.Application, "app-loopkit")]
        };

        // The view model comes straight from the container, without the OnActivated call that
        // StoreServices.Open makes; only its loaded command runs.
        await viewModel.LoadedCommand.ExecuteAsync(null);

        Assert.Null(viewModel.ErrorInfo);
        var section = Assert.IsAssignableFrom<CosmosSection>(Assert.Single(viewModel.Sections));
        Assert.Equal("All apps", section.Title);
        Assert.Equal(["app-tonewright", "app-loopkit"], section.Items.Select(x => x.ProductInfo.Id.Id));
    }
}
