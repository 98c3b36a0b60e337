/*
 * Abstract base for the lightweight product card models shown in lists, built on ObservableObject
 * so that Subtitle changes reach bindings. Static factories pick the concrete subclass by
 * pattern-matching the runtime type of a query result, with one arm for each of the five product
 * kinds. There are three families of factory: home-page cards, generated card fragments, and stub
 * items from searches and lists. The stub family is funnelled through one private matcher. Any
 * input that matches no arm, including null, yields null, so callers must handle a missing card.
 */
#region

using System;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using Dorbeza.Generated.Cosmos;
using ZalraVex.Core;
using ProductCardBaseFields_Product = Dorbeza.Generated.Cosmos.ProductCardBaseFields_Product;
using ProductType = Dorbeza.CosmosV2.ProductType;
using ProductVariant = Dorbeza.CosmosV2.ProductVariant;

#endregion

namespace Dorbeza.Models.Products.Stubs;

public abstract partial class ProductStub : ObservableObject
{
    /// <summary>
    /// Protected, so a card can only be created through a concrete subclass.
    /// </summary>
    protected ProductStub()
    {
    }

    public CosmosID Id { get; set; }
    public string Title { get; set; }

    /// <summary>
    /// The toolkit source generator supplies the body of this partial property, which raises
    /// property-change notifications when the value changes.
    /// </summary>
    [ObservableProperty]
    public partial string Subtitle { get; set; }

    public string PartnerName { get; set; }
    public ImageAsset IconImageAsset { get; set; }
    public DorbezaVersion LatestVersion { get; set; }

    /// <summary>
    /// Derived from Variant on every read, so it stays correct when Variant is reassigned.
    /// </summary>
    public bool IsBeta => Variant == ProductVariant.Beta;

    public ProductVariant Variant { get; set; }
    public double? PackageSize { get; set; }

    /// <summary>
    /// Only applications and tutorials count as launchable; element packs, libraries and plugins do
    /// not.
    /// </summary>
    public bool IsLaunchable => Id.Type is ProductType.Application or ProductType.Tutorial;

    [Obsolete("Use the new ZalraVex source generated graphql client and not strawberry shake!", DiagnosticId = "MH01")]
    public static ProductStub? From(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product productStub, string title,
        string iconImageUrl)
    {
        // The first matching interface arm decides the subclass, and a card of any other product
        // kind maps to null.
        return productStub switch
        {
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication
                application => new ApplicationStub(application, title, iconImageUrl),
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack
                elementPack => new ElementPackStub(elementPack, title, iconImageUrl),
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary
                library => new LibraryStub(library, title, iconImageUrl),
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin
                plugin => new PluginStub(plugin, title, iconImageUrl),
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial
                tutorial => new TutorialStub(tutorial, title, iconImageUrl),
            _ => default
        };
    }

    // From the source-generated client's ProductCardBaseFields fragment (actual type, not interface)
    public static ProductStub? From(ProductCardBaseFields_Product productStub, string title,
        string iconImageUrl)
    {
        // The arms match concrete generated classes, so a subclass instance still matches its base
        // arm, while an unknown product kind maps to null.
        return productStub switch
        {
            ProductCardBaseFields_Product_ProductApplication application => new ApplicationStub(application, title, iconImageUrl),
            ProductCardBaseFields_Product_ProductElementPack elementPack => new ElementPackStub(elementPack, title, iconImageUrl),
            ProductCardBaseFields_Product_ProductLibrary library => new LibraryStub(library, title, iconImageUrl),
            ProductCardBaseFields_Product_ProductPlugin plugin => new PluginStub(plugin, title, iconImageUrl),
            ProductCardBaseFields_Product_ProductTutorial tutorial => new TutorialStub(tutorial, title, iconImageUrl),
            _ => default
        };
    }

    /// <summary>
    /// Each query's item type gets its own overload so callers pass typed results, and all of them
    /// forward to the same matcher.
    /// </summary>
    public static ProductStub? FromCosmosStub(IProductSearch_Products_search_Items productStub, string subtitle)
    {
        return FromCosmosStubInternal(productStub, subtitle);
    }

    public static ProductStub? FromCosmosStub(IProductUpdates_Products_Items productStub, string subtitle)
    {
        return FromCosmosStubInternal(productStub, subtitle);
    }

    public static ProductStub? FromCosmosStub(IBetaProducts_Customer_betaProducts_search_Items productStub, string subtitle)
    {
        return FromCosmosStubInternal(productStub, subtitle);
    }

    public static ProductStub? FromCosmosStub(IInReviewProducts_Customer_inReviewProducts_search_Items productStub,
        string subtitle)
    {
        return FromCosmosStubInternal(productStub, subtitle);
    }

    public static ProductStub? FromCosmosStub(IProductQuery_Products_Items productStub,
        string subtitle)
    {
        return FromCosmosStubInternal(productStub, subtitle);
    }

    public static ProductStub? FromCosmosStub(IRelatedProducts_Products_similar_to_Items productStub,
        string subtitle)
    {
        return FromCosmosStubInternal(productStub, subtitle);
    }

    /// <summary>
    /// Because the parameter is typed as object, an item that implements none of the five stub
    /// interfaces produces null at runtime rather than a compile-time error.
    /// </summary>
    private static ProductStub? FromCosmosStubInternal(object productStub, string subtitle)
    {

        ProductStub? product = productStub switch
        {
            IProductApplicationStub application => new ApplicationStub(application, subtitle),
            IProductElementPackStub elementPack => new ElementPackStub(elementPack, subtitle),
            IProductLibraryStub library => new LibraryStub(library, subtitle),
            IProductPluginStub plugin => new PluginStub(plugin, subtitle),
            IProductTutorialStub tutorial => new TutorialStub(tutorial, subtitle),
            _ => default
        };
        return product;
    }

    /// <summary>
    /// Defaults to CosmosLicenseHolder.Empty so that a card whose constructor never sets a license
    /// does not hold null.
    /// </summary>
    public CosmosLicenseHolder License { get; set; } = CosmosLicenseHolder.Empty;

    /// <summary>
    /// Defaults to true, and no code shown here changes it.
    /// </summary>
    public bool CanTip { get; set; } = true;
}
