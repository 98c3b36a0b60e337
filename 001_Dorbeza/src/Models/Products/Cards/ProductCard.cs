/*
 * Bindable product tile model. Factory methods turn query results into a plain card, an
 * element-pack card or a hero card, each carrying the product stub, cover image and analytics
 * parameters. After creation, SetInitialState builds the action button data and seeds it with the
 * item's current state from the state manager; until it runs, ActionButtonData is null. The
 * open-store-page command sends element packs to their own detail view and every other product
 * type to the general product detail view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Media.Animation;
using ZalraVex.Core;
using ZalraVex.Core.Analytics;
using Dorbeza.CosmosV2;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;

namespace Dorbeza.Models.Products.Cards;

public partial class ProductCard : ObservableObject
{
    public ProductStub ProductInfo { get; set; }
    public ImageAsset CoverImageAsset { get; set; }

    [ObservableProperty]
    [JsonIgnore]
    public partial ActionButtonProductData ActionButtonData { get; set; }

    /// <summary>
    /// Defaults to an empty list; the factories replace it with the caller's list exactly as
    /// passed.
    /// </summary>
    public List<EventParam> AnalyticsParams { get; set; } = [];

    /// <summary>
    /// Connected animations are turned off only for element packs, which OnOpenStorePage also
    /// routes to a separate detail view.
    /// </summary>
    [JsonIgnore]
    public bool EnableConnectedAnimation => ProductInfo.Id.Type != ProductType.Elementpack;

    /// <summary>
    /// Each call builds a fresh ActionButtonData, replacing any earlier one, then pushes the state
    /// looked up by the product's id. It throws if ZalraVexStateManager is not registered in the
    /// given provider.
    /// </summary>
    public virtual void SetInitialState(IServiceProvider serviceProvider)
    {
        ActionButtonData = new ActionButtonProductData(ProductInfo, serviceProvider);
        ActionButtonData.UpdateState(serviceProvider.GetRequiredService<ZalraVexStateManager>().GetItemState(ProductInfo.Id));
    }

    /// <summary>
    /// The RelayCommand attribute generates an OpenStorePageCommand property with the "On" prefix
    /// stripped, and the property-targeted attribute keeps that command out of JSON.
    /// </summary>
    [RelayCommand]
    [property: JsonIgnore]
    protected virtual void OnOpenStorePage()
    {
        // Resolved from the app-wide container, not from the provider passed to SetInitialState.
        var navService = App.Current.Services.GetRequiredService<NavigationService>();
        switch (ProductInfo.Id.Type)
        {
            case ProductType.Elementpack:
                // Both branches pass a ProductLoadInfo of id and variant with an entrance
                // transition; only the target view differs.
                navService.NavigateTo<ElementPackDetailView>(new ProductLoadInfo(ProductInfo.Id, ProductInfo.Variant), new EntranceNavigationTransitionInfo());
                break;
            default:
                navService.NavigateTo<ProductDetailView>(new ProductLoadInfo(ProductInfo.Id, ProductInfo.Variant), new EntranceNavigationTransitionInfo());
                break;
        }
    }

    #region Factory Methods
    [Obsolete("Use the new ZalraVex source generated graphql client and not strawberry shake!", error: false, DiagnosticId = "MH01")]
    public static ProductCard From(IProductCardFields data, List<EventParam> analyticsParams)
    {
        // Any input that lacks the base card fields yields null instead of a card.
        if (data is not IProductCardBaseFields productCardBaseFields)
        {
            return null;
        }

        // A null stub from ProductStub.From also drops the card.
        var productInfo = ProductStub.From(productCardBaseFields.Product, productCardBaseFields.Title, productCardBaseFields.IconImageUrl);
        if (productInfo is null)
        {
            return null;
        }

        // Element pack is checked before hero. The audio demo URL is the first audio-type
        // preview's file URL, or null when the product isn't an element pack or has no audio
        // preview.
        if (data is IProductCardElementPackFields elementPackFields)
        {
            ProductCardElementPack card = new()
            {
                CoverImageAsset = new ImageAsset(elementPackFields.ElementPackProps.CardImageUrl),
                ProductInfo = productInfo,
                AnalyticsParams = analyticsParams,
                AudioDemoUrl = (productCardBaseFields.Product as IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack)?.Previews?.OfType<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio>()?.FirstOrDefault()?.AssetFileUrl,
                CardVideoUrl = elementPackFields.ElementPackProps.CardVideoUrl
            };
            return card;
        }

        if (data is IProductCardHeroFields heroFields)
        {
            return new ProductCardHero()
            {
                CoverImageAsset = new ImageAsset(heroFields.HeroProps.ImageFileUrl),
                ProductInfo = productInfo,
                AnalyticsParams = analyticsParams,
                HeroText = heroFields.HeroProps.Text,
                HeroVideoUrl = heroFields.HeroProps.VideoFileUrl
            };
        }

        // Fallback: any other base-field card becomes a plain card using the base cover image.
        return new ProductCard { CoverImageAsset = new ImageAsset(productCardBaseFields.CoverImageUrl), ProductInfo = productInfo, AnalyticsParams=analyticsParams };
    }

    /// <summary>
    /// Same mapping for the generated client's types, but with no base-field check, and the audio
    /// demo takes the first preview of any kind without filtering to audio.
    /// </summary>
    public static ProductCard From(Dorbeza.Generated.Cosmos.ProductCardFields data, List<EventParam> analyticsParams)
    {
        var productInfo = ProductStub.From(data.Product, data.Title, data.IconImageUrl);
        if (productInfo is null)
        {
            return null;
        }

        if (data is Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardElementPack elementPackFields)
        {
            ProductCardElementPack card = new()
            {
                CoverImageAsset = new ImageAsset(elementPackFields.ElementPackProps.CardImageUrl),
                ProductInfo = productInfo,
                AnalyticsParams = analyticsParams,
                AudioDemoUrl = (data.Product as Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product_ProductElementPack)?.Previews?.FirstOrDefault()?.AssetFileUrl,
                CardVideoUrl = elementPackFields.ElementPackProps.CardVideoUrl
            };
            return card;
        }

        if (data is Dorbeza.Generated.Cosmos.ProductCardFields_ProductCardHero heroFields)
        {
            return new ProductCardHero()
            {
                CoverImageAsset = new ImageAsset(heroFields.HeroProps.ImageFileUrl),
                ProductInfo = productInfo,
                AnalyticsParams = analyticsParams,
                HeroText = heroFields.HeroProps.Text,
                HeroVideoUrl = heroFields.HeroProps.VideoFileUrl
            };
        }

        return new ProductCard { CoverImageAsset = new ImageAsset(data.CoverImageUrl), ProductInfo = productInfo, AnalyticsParams = analyticsParams };
    }

    /// <summary>
    /// Maps a related-products item to a plain card with a blank cover, passing the item's subtitle
    /// to ProductStub.FromCosmosStub. Applications, element packs, libraries and plugins are
    /// handled identically.
    /// </summary>
    public static ProductCard FromStorePageItem(IRelatedProducts_Products_similar_to_Items item, List<EventParam> analyticsParams)
    {
        if (item is IRelatedProducts_Products_similar_to_Items_ProductApplication application)
        {
            return new ProductCard
            {
                CoverImageAsset = ImageAsset.Blank,
                ProductInfo = ProductStub.FromCosmosStub(application, application.Subtitle),
                AnalyticsParams = analyticsParams
            };
        }

        if (item is IRelatedProducts_Products_similar_to_Items_ProductElementPack elementPack)
        {
            return new ProductCard
            {
                CoverImageAsset = ImageAsset.Blank,
                ProductInfo = ProductStub.FromCosmosStub(elementPack, elementPack.Subtitle),
                AnalyticsParams = analyticsParams
            };
        }

        if (item is IRelatedProducts_Products_similar_to_Items_ProductLibrary library)
        {
            return new ProductCard
            {
                CoverImageAsset = ImageAsset.Blank,
                ProductInfo = ProductStub.FromCosmosStub(library, library.Subtitle),
                AnalyticsParams = analyticsParams
            };
        }

        if (item is IRelatedProducts_Products_similar_to_Items_ProductPlugin plugin)
        {
            return new ProductCard
            {
                CoverImageAsset = ImageAsset.Blank,
                ProductInfo = ProductStub.FromCosmosStub(plugin, plugin.Subtitle),
                AnalyticsParams = analyticsParams
            };
        }

        // Any other item kind returns null, so callers receive null entries for unrecognized
        // items.
        return null;
    }
    #endregion
}
