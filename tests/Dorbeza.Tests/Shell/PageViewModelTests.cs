/*
 * Opens each page's view model through StoreServices.Open, which resolves it, applies any
 * parameter and activates it. It then runs LoadedCommand or RefreshCommand and checks what the
 * page would show against the test store's data. The tests cover the home and tab pages, a reload
 * after a failed first load, a partner listing, search with and without hits, and notifications
 * for an outdated product. They also cover element filtering and the settings page while signed
 * out. Every test starts its own container and store server and disposes them at the end.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Notifications;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Tabs;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Tests.Services;
using ZalraVex.Core;
using static ZalraVex.Core.Downloader;

namespace Dorbeza.Tests.Shell;

/// <summary>
/// Each page's view model from the program's container, activated and loaded as its page does on
/// navigation, against the store stand-in.
/// </summary>
[Collection("ServiceCore")]
public class PageViewModelTests
{
    [Fact]
    public async Task HomePageShowsTheStoresSections()
    {
        await using var store = await StoreServices.StartAsync();
        var home = store.Open<HomeViewModel>();

        await home.LoadedCommand.ExecuteAsync(null);

        // Sections[0] must be the Featured section with its two products in that order. No one is
        // signed in, and the marketing banner is expected hidden.
        Assert.Null(home.ErrorInfo);
        Assert.True(home.HasSections);
        var featured = Assert.IsAssignableFrom<CosmosSection>(home.Sections[0]);
        Assert.Equal("Featured", featured.Title);
        Assert.Equal(["app-tonewright", "plg-velvet"], featured.Items.Select(x => x.ProductInfo.Id.Id));
        Assert.Contains(home.Sections, x => x.Title == "Element packs");
        Assert.False(home.IsLoggedIn);
        Assert.False(home.ShowMarketingBanner);
    }

    /// <summary>
    /// Each row names a tab page's view model type and one product that must appear among its
    /// product sections. Open takes a Type, so all three rows go through the same path.
    /// </summary>
    [Theory]
    [InlineData(typeof(AppsViewModel), "app-loopkit")]
    [InlineData(typeof(PluginsViewModel), "plg-velvet")]
    [InlineData(typeof(ValvaRenViewModel), "lib-upright")]
    public async Task TabPagesShowTheirProducts(Type viewModelType, string productId)
    {
        await using var store = await StoreServices.StartAsync();
        // The cast works for all three types, so each derives from SectionBaseViewModel.
        var page = (SectionBaseViewModel)store.Open(viewModelType);

        await page.LoadedCommand.ExecuteAsync(null);

        Assert.Null(page.ErrorInfo);
        Assert.Contains(page.Sections.OfType<CosmosSection>().SelectMany(x => x.Items), x => x.ProductInfo.Id.Id == productId);
    }

    [Fact]
    public async Task APageWhoseFirstLoadFailedLoadsWhenShownAgain()
    {
        await using var store = await StoreServices.StartAsync();
        var answer = store.Server.Store.Operations["AppsPage"];
        // The AppsPage answer is swapped for one that throws, so the first load ends with
        // ErrorInfo set rather than an exception. The saved answer is restored before the second
        // load.
        store.Server.Store.Operations["AppsPage"] = _ => throw new InvalidOperationException("store unavailable");
        var apps = store.Open<AppsViewModel>();
        await apps.LoadedCommand.ExecuteAsync(null);
        Assert.NotNull(apps.ErrorInfo);

        store.Server.Store.Operations["AppsPage"] = answer;
        // Running LoadedCommand again stands for the page being shown again. It must load anew
        // instead of keeping the earlier error.
        await apps.LoadedCommand.ExecuteAsync(null);

        Assert.Null(apps.ErrorInfo);
        Assert.True(apps.HasSections);
    }

    [Fact]
    public async Task PartnerListingShowsThePartnersProductsUnderItsName()
    {
        await using var store = await StoreServices.StartAsync();
        // The listing data is set through Open's parameter, before activation, as a navigation
        // parameter would be.
        var listing = store.Open<DynamicProductsViewModel>(x => x.Data = new DynamicCosmosSection.DynamicCosmosSectionData { PartnerId = "partner-loopkit", Ordering = ProductSearchOrdering.Mostdownloaded });

        await listing.LoadedCommand.ExecuteAsync(null);

        Assert.Null(listing.ErrorInfo);
        var section = Assert.IsAssignableFrom<CosmosSection>(Assert.Single(listing.Sections));
        Assert.Equal("Loopkit", section.Title);
        // The ids are sorted with Order(), so this checks which products appear, not the download
        // ordering asked for.
        Assert.Equal(["app-loopkit", "lib-strings", "pack-lofi", "plg-mixbus", "tut-sounddesign"], section.Items.Select(x => x.ProductInfo.Id.Id).Order());
    }

    [Fact]
    public async Task SearchShowsTheHitsOfATermAndNoneForAnother()
    {
        await using var store = await StoreServices.StartAsync();
        // Two separate search view models, each with its term set before activation.
        var search = store.Open<SearchViewModel>(x => x.SearchTerm = "velvet");
        var nothing = store.Open<SearchViewModel>(x => x.SearchTerm = "no such thing");

        await search.LoadedCommand.ExecuteAsync(null);
        await nothing.LoadedCommand.ExecuteAsync(null);

        Assert.True(search.AnyResults);
        Assert.Equal("plg-velvet", Assert.Single(search.Sections.OfType<CosmosSection>().SelectMany(x => x.Items)).ProductInfo.Id.Id);
        Assert.False(nothing.AnyResults);
        // With no hits, both the product sections and the elements are empty, and no element error
        // is set.
        Assert.Empty(nothing.Sections);
        Assert.Empty(nothing.ElementData.Elements);
        Assert.Null(nothing.ElementErrorInfo);
    }

    [Fact]
    public async Task NotificationsListAnOutdatedProductWithItsButton()
    {
        await using var store = await StoreServices.StartAsync();
        var settings = store.Get<SettingsService>();
        // With automatic updates off, the installed version 0.1 of plg-velvet, below the store's
        // version, is listed as a notification with an action button.
        settings.AutomaticallyKeepPluginsUpToDate = false;
        var velvet = new CosmosID(ProductType.Plugin, "plg-velvet");
        store.Get<ZalraVexStateManager>().UpdateItemState(velvet, "Velvet Reverb", new DorbezaVersion(0, 1), 1, DownloadState.Installed, 0, 0, false);
        var notifications = store.Open<NotificationsViewModel>();

        await notifications.RefreshCommand.ExecuteAsync(null);

        var update = Assert.IsType<ProductUpdateNotification>(Assert.Single(notifications.Notifications));
        Assert.Equal(velvet, update.ProductInfo.Id);
        Assert.NotNull(update.ActionButtonData);
        Assert.False(notifications.ShowNoNotificationsStatus);
        // The refresh leaves no update status set on the update manager.
        Assert.Null(notifications.UpdateManager.UpdateStatus);
    }

    [Fact]
    public async Task ElementsPageFiltersTheElements()
    {
        await using var store = await StoreServices.StartAsync();
        var elements = store.Open<ElementsViewModel>();
        await elements.LoadedCommand.ExecuteAsync(null);
        Assert.Null(elements.ErrorInfo);
        Assert.NotEmpty(elements.ElementData.Elements);

        // Changing the filter's term and running FilterChangedCommand reloads the elements. Only
        // the two "Break" elements match, and they fit on one page.
        elements.ElementData.Filter.SearchTerm = "break";
        await elements.ElementData.FilterChangedCommand.ExecuteAsync(null);

        Assert.Null(elements.ElementErrorInfo);
        Assert.Equal(["Break 84 BPM", "Break 90 BPM"], elements.ElementData.Elements.Select(x => x.Title).Order());
        Assert.Equal(1, elements.ElementData.ElementNumberOfPages);
        Assert.False(elements.ElementData.QuickPayAllowed);
    }

    [Fact]
    public async Task SettingsPageShowsTheDefaultFolderAndNoAccountPreferencesSignedOut()
    {
        await using var store = await StoreServices.StartAsync();
        var settings = store.Open<SettingsViewModel>();

        await settings.LoadedCommand.ExecuteAsync(null);

        Assert.False(settings.ShowAccountPreferences);
        // The element download location is expected at index 0 for a fresh settings page.
        Assert.Equal(0, settings.ElementDownloadLocation.Index);
    }

    [Fact]
    public async Task SearchThatFindsOnlyElementsDoesNotSayNoResults()
    {
        await using var store = await StoreServices.StartAsync();
        // "kick" matches elements but no products. AnyResults is still true, so element hits count
        // as results.
        var search = store.Open<SearchViewModel>(x => x.SearchTerm = "kick");

        await search.LoadedCommand.ExecuteAsync(null);

        Assert.Empty(search.Sections);
        Assert.NotEmpty(search.ElementData.Elements);
        Assert.True(search.AnyResults);
    }
}
