/*
 * Checks which banner BannerManager picks after a refresh. A BOTTOM banner becomes CurrentBanner,
 * and a banner already marked as seen in LocalSettings is shown again only if it is persistent.
 * ServeBanner replaces the server's GetBanner handler so that each refresh returns the normal
 * answer with a new id, position and persistence.
 */
using System.Text.Json.Nodes;
using Dorbeza.Services;

namespace Dorbeza.Tests.Services;

[Collection("ServiceCore")]
public class BannerManagerTests
{
    /// <summary>
    /// The store's active banner, given a new id and the position and persistence asked for.
    /// </summary>
    private static string ServeBanner(StoreServices services, string position, bool isPersistent)
    {
        // A fresh id per call keeps the banner_ plus id seen flag in LocalSettings from matching a
        // flag left by an earlier test.
        var id = "banner-" + Guid.NewGuid().ToString("N");
        var answer = services.Server.Store.Operations["GetBanner"];
        services.Server.Store.Operations["GetBanner"] = request =>
        {
            var banner = answer(request)!["banners_getActiveBanner"]!;
            banner["id"] = id;
            banner["position"] = position;
            banner["isPersistent"] = isPersistent;
            // DeepClone gives a node with no parent, because a JsonNode that already belongs to
            // one object cannot be added to another.
            return new JsonObject { ["banners_getActiveBanner"] = banner.DeepClone() };
        };
        return id;
    }

    [Fact]
    public async Task ABottomBannerTakesTheBannerSlot()
    {
        await using var services = await StoreServices.StartAsync();
        var id = ServeBanner(services, "BOTTOM", isPersistent: false);
        var banners = services.Get<BannerManager>();

        Assert.True((await banners.RefreshBannersAsync(CancellationToken.None)).IsSuccess);

        Assert.Equal(id, banners.CurrentBanner.Id);
    }

    [Fact]
    public async Task ASeenBannerIsShownAgainOnlyWhenPersistent()
    {
        await using var services = await StoreServices.StartAsync();
        var banners = services.Get<BannerManager>();
        var seen = ServeBanner(services, "BOTTOM", isPersistent: false);
        // This marks the banner as seen under banner_ plus its id before the refresh reads the
        // flag.
        LocalSettings.SetValue(true, "banner_" + seen);
        Assert.True((await banners.RefreshBannersAsync(CancellationToken.None)).IsSuccess);
        Assert.Null(banners.CurrentBanner);

        // Replacing the handler again serves a second banner with a new id, this time persistent,
        // so the seen flag no longer hides it.
        var persistent = ServeBanner(services, "BOTTOM", isPersistent: true);
        LocalSettings.SetValue(true, "banner_" + persistent);
        Assert.True((await banners.RefreshBannersAsync(CancellationToken.None)).IsSuccess);
        Assert.Equal(persistent, banners.CurrentBanner.Id);
    }
}
