using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Products;
using Dorbeza.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using StoreServer;

namespace Dorbeza.Tests.Shell;

public class ProductDetailTests
{
    [Fact]
    public async Task ProductPageLoadsTheProductAndItsButton()
    {
        await using var server = await StoreServerHost.StartAsync();
        var cosmos = new ServiceCollection();
        cosmos.AddHttpClient("CosmosV2Api", c => c.BaseAddress = server.Endpoint);
        cosmos.AddCosmosV2Api();
        using var cosmosServices = cosmos.BuildServiceProvider();
        using var services = App.ConfigureServices();
        var viewModel = ActivatorUtilities.CreateInstance<ProductDetailViewModel>(services, cosmosServices.GetRequiredService<ICosmosV2Api>());

        // A library: the action button of applications and plugins reaches App.Current, which tests do not have,
        // so the related products (their cards have action buttons too) are not asserted yet.
        await viewModel.LoadAsync(new ProductLoadInfo(new CosmosID(ProductType.Library, "lib-strings"), ProductVariant.Release));

        Assert.Null(viewModel.ErrorInfo?.Message);
        Assert.Equal("String Ensemble", viewModel.Product?.Title);
        Assert.True(viewModel.ActionButtonData?.IsPaid);
        Assert.Equal("2.0.0.0", viewModel.ActionButtonData?.AvailableVersion.ToString());
        Assert.Equal(["app-loopkit", "lib-upright", "pack-lofi", "plg-mixbus"], viewModel.RecommendedProducts.Select(x => x.ProductInfo.Id.Id).Order());
    }
}
