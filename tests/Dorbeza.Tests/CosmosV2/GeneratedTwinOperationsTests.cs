using Dorbeza.CosmosV2;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using StoreServer;
using StrawberryShake;

namespace Dorbeza.Tests.CosmosV2;

// The generated client's ten operations that the app runs through its in-house client (GraphQLClient); AddCosmosV2Api
// hands them to the app container as their classes.
[Collection("StoreAddress")]
public class GeneratedTwinOperationsTests
{
    [Fact]
    public void ContainerResolvesTheTenOperationsAndTheApiThatTakesThem()
    {
        using var services = App.ConfigureServices();

        Assert.NotNull(services.GetRequiredService<GetBannerQuery>());
        Assert.NotNull(services.GetRequiredService<ElementsForPackQuery>());
        Assert.NotNull(services.GetRequiredService<ApplicationDownloadInfoQuery>());
        Assert.NotNull(services.GetRequiredService<LibraryDownloadInfoQuery>());
        Assert.NotNull(services.GetRequiredService<PluginDownloadInfoQuery>());
        Assert.NotNull(services.GetRequiredService<TutorialDownloadInfoQuery>());
        Assert.NotNull(services.GetRequiredService<ResolveProductQuery>());
        Assert.NotNull(services.GetRequiredService<AskSupportMutation>());
        Assert.NotNull(services.GetRequiredService<RefundCustomerLicenseMutation>());
        Assert.NotNull(services.GetRequiredService<CancelCustomerLicenseMutation>());
        Assert.IsType<CosmosV2Api>(services.GetRequiredService<ICosmosV2Api>());
    }

    [Fact]
    public async Task GetBannerGivesTheActiveWindowsBanner()
    {
        await using var server = await StoreServerHost.StartAsync();
        var storeAddress = GraphQLClient.StoreAddress;
        GraphQLClient.StoreAddress = server.Endpoint;
        try
        {
            using var services = App.ConfigureServices();

            var result = await services.GetRequiredService<GetBannerQuery>().ExecuteAsync();

            result.EnsureNoErrors();
            var banner = Assert.IsType<GetBanner_Banners_getActiveBanner_Banner>(result.Data!.Banners_getActiveBanner);
            Assert.Equal(("banner-spring-sale", BannerType.Promo, BannerPosition.Floating, false), (banner.Id, banner.Type, banner.Position, banner.IsPersistent));
            Assert.Equal([(null, "Spring sale"), ("#00d4ff", "up to 40% off")], banner.BannerTitle!.Select(p => (p.Color, p.Text)));
            Assert.Equal("Save on selected plugins and libraries", Assert.Single(banner.BannerDescription!).Text);
            Assert.Null(banner.EndDate);
        }
        finally
        {
            GraphQLClient.StoreAddress = storeAddress;
        }
    }
}
