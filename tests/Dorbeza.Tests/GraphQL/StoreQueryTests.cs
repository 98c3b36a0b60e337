using Dorbeza.Generated.Cosmos;
using Dorbeza.Models;
using Dorbeza.Models.Banners;
using Dorbeza.Models.GraphQL;
using Dorbeza.Services;
using StoreServer;
using OperatingSystem = Dorbeza.Generated.Cosmos.OperatingSystem;

namespace Dorbeza.Tests.GraphQL;

public class StoreQueryTests
{
    [Fact]
    public async Task ResolvesProductLinkToIdAndType()
    {
        await using var server = await StoreServerHost.StartAsync();
        var resolved = await new ProductResolver(StoreClient.Create(server)).ResolveAsync("velvet-reverb");

        Assert.Equal(new CosmosID(Dorbeza.CosmosV2.ProductType.Plugin, "plg-velvet"), resolved);
    }

    // As BannerManager.RefreshBannersAsync sends it: the long overload, no variables.
    [Fact]
    public async Task GetsTheActiveBanner()
    {
        await using var server = await StoreServerHost.StartAsync();
        var result = await StoreClient.Create(server).ExecuteAsync(
            GetBannerQuery.Instance.Body,
            GetBannerQuery.Instance.Hash,
            GetBannerQuery.Instance.OperationName,
            GetBannerQuery.Instance.OperationType,
            GraphQLJsonContext.Default.Unit,
            GraphQLJsonContext.Default.GraphQLRequestUnit,
            BannerJsonContext.Default.GraphQLResponseBannerRoot,
            variables: default,
            usePersistedQuery: true);

        Assert.True(result.IsSuccess, result.Error);
        var banner = result.Value!.Banner;
        Assert.Equal("banner-spring-sale", banner.Id);
        Assert.Equal((BannerType.Promo, BannerPosition.Floating), (banner.Type, banner.Position));
        Assert.Equal("Spring sale up to 40% off", banner.GetBannerTitleAsString());
        Assert.Equal("#00d4ff", banner.BannerTitle[1].Color);
        Assert.True(banner.HasCta);
        Assert.Equal(new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc), banner.StartDate);
    }

    // HomeViewModel's "dorbeza" path: HomePageQuery with the app language, the country and Windows.
    [Fact]
    public async Task HomePageGivesTypedSectionsCardsAndPrices()
    {
        await using var server = await StoreServerHost.StartAsync();
        var result = await StoreClient.Create(server).ExecuteAsync(HomePageQuery.Instance,
            new HomePageArguments("de", CountryCode.De, OperatingSystem.Win));

        Assert.True(result.IsSuccess, result.Error);
        var sections = result.Value!.ProductPagesConfiguration.HomePageSections;
        Assert.Equal(6, sections.Length);

        var featured = Assert.IsType<ProductPageSectionFields_ProductPageSectionRegular>(sections[0]);
        Assert.Equal(("Empfohlen", ProductCardStyle.Hero), (featured.Title, featured.CardStyle));
        var hero = Assert.IsType<ProductCardFields_ProductCardHero>(featured.ProductCards[0]);
        Assert.Equal("Nimm heute deinen ersten Song auf", hero.HeroProps.Text);
        var app = Assert.IsType<ProductCardBaseFields_Product_ProductApplication>(hero.Product);
        Assert.Equal(ApplicationAssetType.Exe, Assert.Single(app.AppAssets).AssetType);
        var license = Assert.IsType<ProductLicense_ProductPurchaseLicense>(Assert.Single(app.Licenses!));
        Assert.Equal((45.0, CurrencyCode.Eur), (license.Price!.BasePrice.Amount, license.Price.BasePrice.Currency));
        Assert.Equal(27.0, license.Price.DiscountPrice!.Amount);

        var dynamic = Assert.IsType<ProductPageSectionFields_ProductPageSectionDynamic>(sections[4]);
        Assert.Equal((ProductSearchOrdering.MostDownloaded, ProductSearchPriceFilter.OnlyFree), (dynamic.Ordering, dynamic.PriceFilter));
        Assert.All(dynamic.ProductCards, card => Assert.All(card.Product.Licenses!, l => Assert.Null(((ProductLicense_ProductPurchaseLicense)l).Price)));
        Assert.Contains(dynamic.ProductCards, card => card.Product is ProductCardBaseFields_Product_ProductLibrary { LatestVersion: "1.1.0" });
    }
}
