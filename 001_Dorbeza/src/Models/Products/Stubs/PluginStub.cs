/*
 * Builds the lightweight plugin card model from three query shapes: a home-page product card, a
 * generated card fragment, and a stub item from searches and lists. All three constructors fill
 * the same fields in the same order. The two card-based constructors take the title and icon from
 * the caller and fix the variant to Release. The stub constructor reads the title and icon from
 * the record, takes the subtitle from the caller, and derives the variant from the version type.
 * Every asset counts toward the size, with no operating-system filter.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using ZalraVex.Core;

#endregion

namespace Dorbeza.Models.Products.Stubs;

public class PluginStub : ProductStub
{
    public PluginStub()
    {
    }

    [Obsolete("Use the new ZalraVex source generated graphql client and not strawberry shake!", DiagnosticId = "MH01")]
    public PluginStub(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin pluginStub, string title,
        string iconImageUrl)
    {
        Id = new CosmosID(ProductType.Plugin, pluginStub.Id);
        Title = title;
        Subtitle = pluginStub.Subtitle;
        PartnerName = pluginStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);
        License = new CosmosLicenseHolder(pluginStub.Licenses, ProductVariant.Release);
        // The version comes from the first plugin asset only, and with no assets ParseOrDefault
        // receives null.
        LatestVersion = DorbezaVersion.ParseOrDefault(pluginStub.PluginAssets?.FirstOrDefault()?.Version);
        Variant = ProductVariant.Release;
        // Sizes of every plugin asset are added, so assets of 4 and 6 give 10.
        PackageSize = pluginStub.PluginAssets.Sum(x => x.PackageFileSize);
        HasAsset = pluginStub.PluginAssets.Any();
        AssetTypes = pluginStub.PluginAssets.Select(x => x.AssetType).ToList();
        ApplicationId = pluginStub.WinProps?.ApplicationId;
        DisplayInstallerUI = pluginStub.WinProps?.DisplayInstallerUi ?? false;
        // This must run after AssetTypes is filled, because it is true when at least one asset
        // type counts as an installer.
        HasInstaller = AssetTypes.Any(x => x.IsInstaller());

    }

    // From the source-generated client's ProductCardBaseFields fragment
    public PluginStub(Generated.Cosmos.ProductCardBaseFields_Product_ProductPlugin pluginStub, string title,
        string iconImageUrl)
    {
        Id = new CosmosID(ProductType.Plugin, pluginStub.Id);
        Title = title;
        Subtitle = pluginStub.Subtitle;
        PartnerName = pluginStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);
        // The null-forgiving operator only silences the nullable warning and adds no runtime
        // check.
        License = new CosmosLicenseHolder(pluginStub.Licenses!, ProductVariant.Release);
        LatestVersion = DorbezaVersion.ParseOrDefault(pluginStub.PluginAssets?.FirstOrDefault()?.Version);
        Variant = ProductVariant.Release;
        PackageSize = pluginStub.PluginAssets.Sum(x => x.PackageFileSize);
        HasAsset = pluginStub.PluginAssets.Any();
        // The generated asset-type enum is converted to the app's PluginAssetType so that
        // IsInstaller works on the same type as in the other constructors.
        AssetTypes = pluginStub.PluginAssets.Select(x => x.AssetType.FromMHGenerated<PluginAssetType, Generated.Cosmos.PluginAssetType>()).ToList();
        ApplicationId = pluginStub.WinProps?.ApplicationId;
        DisplayInstallerUI = pluginStub.WinProps?.DisplayInstallerUi ?? false;
        HasInstaller = AssetTypes.Any(x => x.IsInstaller());

    }

    public PluginStub(IProductPluginStub pluginStub, string subtitle)
    {
        Id = new CosmosID(ProductType.Plugin, pluginStub.Id);
        Title = pluginStub.Title;
        Subtitle = subtitle;
        PartnerName = pluginStub.Partner.Name;
        IconImageAsset = new ImageAsset(pluginStub.IconImageUrl);
        // Unlike the card constructors, the license and Variant follow the record's version type,
        // so beta plugins are marked as such.
        License = new CosmosLicenseHolder(pluginStub.Licenses, pluginStub.ProductVersionType.ToProductVariant());
        LatestVersion = DorbezaVersion.ParseOrDefault(pluginStub.PluginAssets?.FirstOrDefault()?.Version);
        Variant = pluginStub.ProductVersionType.ToProductVariant();
        PackageSize = pluginStub.PluginAssets.Sum(x => x.PackageFileSize);
        HasAsset = pluginStub.PluginAssets.Any();
        AssetTypes = pluginStub.PluginAssets.Select(x => x.AssetType).ToList();
        ApplicationId = pluginStub.WinProps?.ApplicationId;
        DisplayInstallerUI = pluginStub.WinProps?.DisplayInstallerUi ?? false;
        HasInstaller = AssetTypes.Any(x => x.IsInstaller());
    }

    public bool HasAsset { get; set; }
    public bool HasInstaller { get; set; }
    public List<PluginAssetType> AssetTypes { get; set; } = new();
    public string? ApplicationId { get; set; }
    public bool DisplayInstallerUI { get; set; }
}
