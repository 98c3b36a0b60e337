/*
 * Loads the product detail and element pack detail view models from the container by calling
 * LoadAsync directly against the test store. It checks the title, the action button, the partner's
 * promoted products, the recommended products and each element's price. The product test also
 * sends a sign-in message while the view model is activated and checks that CanUserReview is
 * raised.
 */
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using Dorbeza.Models.Products;
using Dorbeza.MvvmMessages;
using Dorbeza.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Tests.Services;

namespace Dorbeza.Tests.Shell;

// Its account manager reads the native stand-in's one session, so it runs in the ServiceCore collection.
[Collection("ServiceCore")]
public class ProductDetailTests
{
    [Fact]
    public async Task ProductPageLoadsTheProductAndItsButton()
    {
        await using var store = await StoreServices.StartAsync();
        var viewModel = store.Get<ProductDetailViewModel>();

        // Loads the release variant of lib-strings without activating the view model first.
        await viewModel.LoadAsync(new ProductLoadInfo(new CosmosID(ProductType.Library, "lib-strings"), ProductVariant.Release));

        Assert.Null(viewModel.ErrorInfo?.Message);
        Assert.Equal("String Ensemble", viewModel.Product?.Title);
        Assert.True(viewModel.ActionButtonData?.IsPaid);
        Assert.Equal("2.0.0.0", viewModel.ActionButtonData?.AvailableVersion.ToString());
        // The related products of the product's partner are promoted; the others are recommended.
        Assert.Equal("More from Loopkit", viewModel.PromotedProductsTitle);
        Assert.True(viewModel.HasPromotedProducts);
        // The promoted ids are sorted before comparing, so only the set of products is checked.
        Assert.Equal(["app-loopkit", "pack-lofi", "plg-mixbus"], viewModel.PromotedProducts.Select(x => x.ProductInfo.Id.Id).Order());
        Assert.Equal(["lib-upright"], viewModel.RecommendedProducts.Select(x => x.ProductInfo.Id.Id));
        Assert.Equal("Platforms", viewModel.ProductSupportLabel);

        // Signing in or out on the open page shows or hides the review buttons.
        var changed = new List<string?>();
        // From here on, every property name raised by the view model is recorded.
        viewModel.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
        viewModel.OnActivated(ObservableViewModel.ActivationReason.NavigatedTo);
        // The message is sent while the view model is activated, as on an open page. The account
        // itself stays signed out, so only the raising of CanUserReview is checked, not its value.
        WeakReferenceMessenger.Default.Send(new UserStateChangedMessage(UserStateChangedReason.UserLoggedIn));
        viewModel.OnDeactivated(ObservableViewModel.DeactivationReason.NavigatedFrom);
        Assert.Contains(nameof(ProductDetailViewModel.CanUserReview), changed);
    }

    [Fact]
    public async Task ElementPackPageListsItsElementsWithTheirPrices()
    {
        await using var store = await StoreServices.StartAsync();
        var free = store.Get<ElementPackDetailViewModel>();
        // Two separate view models are resolved, one for each pack.
        var paid = store.Get<ElementPackDetailViewModel>();

        await free.LoadAsync(new ProductLoadInfo(new CosmosID(ProductType.Elementpack, "pack-lofi"), ProductVariant.Release));
        await paid.LoadAsync(new ProductLoadInfo(new CosmosID(ProductType.Elementpack, "pack-vocal"), ProductVariant.Release));

        Assert.Null(free.ErrorInfo?.Message);
        Assert.Equal(["Break 84 BPM", "Break 90 BPM", "Crunchy Hat", "Dusty Kick 1", "Dusty Kick 2", "Tape Snare", "Vinyl Crackle"], free.Elements.Select(x => x.Title).Order());
        // The free pack's elements have no price but each has an action button. Every element of
        // the paid pack costs 6.33 USD.
        Assert.All(free.Elements, x => Assert.Null(x.FormattedPrice));
        Assert.All(free.Elements, x => Assert.NotNull(x.ActionButtonData));
        Assert.Equal(["Hey", "Ooh Pad", "Yeah Chop"], paid.Elements.Select(x => x.Title).Order());
        Assert.All(paid.Elements, x => Assert.Equal("6.33 USD", x.FormattedPrice));
    }
}
