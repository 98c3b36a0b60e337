/*
 * Builds a lightweight application product entry from one of three query result shapes, filling
 * the fields inherited from ProductStub. Each constructor builds the ID and copies the title,
 * subtitle, partner and icon. It then creates the license holder for the variant and totals the
 * package size over all assets. Installer details and the latest version are taken from the first
 * asset only. The constructors differ in where the title and icon come from and in whether the
 * variant is fixed to Release.
 */
using System;
using System.Linq;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Generated.Cosmos;
using Dorbeza.Models.Cosmos;
using ZalraVex.Core;
using ApplicationAssetType = Dorbeza.Generated.Cosmos.ApplicationAssetType;
using ProductType = Dorbeza.CosmosV2.ProductType;
using ProductVariant = Dorbeza.CosmosV2.ProductVariant;

namespace Dorbeza.Models.Products.Stubs;

public class ApplicationStub : ProductStub
{
    /// <summary>
    /// AppAsset is a nullable value type, so HasAsset stays false unless a constructor found at
    /// least one asset.
    /// </summary>
    public bool HasAsset => AppAsset.HasValue;
    public AppAsset? AppAsset { get; set; }

    public ApplicationStub()
    {
    }

    /// <summary>
    /// Calling this overload raises diagnostic MH01 at the call site. Like the next overload, it
    /// takes the title and icon URL separately and fixes the variant to Release.
    /// </summary>
    [Obsolete(message: "Use the new ZalraVex source generated graphql client and not strawberry shake!",
        DiagnosticId = "MH01")]
    public ApplicationStub(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication applicationStub, string title, string iconImageUrl)
    {
        Id = new CosmosID(ProductType.Application, applicationStub.Id);
        Title = title;
        Subtitle = applicationStub.Subtitle;
        PartnerName = applicationStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);
        License = new CosmosLicenseHolder(applicationStub.Licenses, ProductVariant.Release);
        Variant = ProductVariant.Release;
        // The size counts every asset, while the details below come from the first asset only. An
        // empty asset list gives a size of 0 and leaves AppAsset and LatestVersion unset.
        PackageSize = applicationStub.AppAssets.Sum(x => x.PackageFileSize);

        var asset = applicationStub.AppAssets.FirstOrDefault();

        if (asset is not null)
        {
            // Missing Windows properties give a null application ID and a DisplayInstallerUi of
            // false.
            AppAsset = new AppAsset(
                asset.AssetType,
                applicationStub.WinProps?.ApplicationId, applicationStub.WinProps?.DisplayInstallerUi ?? false
            );

            LatestVersion = DorbezaVersion.ParseOrDefault(asset.Version);
        }
    }

    public ApplicationStub(ProductCardBaseFields_Product_ProductApplication applicationStub, string title,
        string iconImageUrl)
    {
        Id = new CosmosID(ProductType.Application, applicationStub.Id);
        Title = title;
        Subtitle = applicationStub.Subtitle;
        PartnerName = applicationStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);
        License = new CosmosLicenseHolder(applicationStub.Licenses, ProductVariant.Release);
        Variant = ProductVariant.Release;
        PackageSize = applicationStub.AppAssets.Sum(x => x.PackageFileSize);

        var asset = applicationStub.AppAssets.FirstOrDefault();

        if (asset is not null)
        {
            // Only this source's asset type is converted through FromMHGenerated before being
            // passed to AppAsset.
            AppAsset = new AppAsset(
                asset.AssetType.FromMHGenerated(),
                applicationStub.WinProps?.ApplicationId, applicationStub.WinProps?.DisplayInstallerUi ?? false
            );

            LatestVersion = DorbezaVersion.ParseOrDefault(asset.Version);
        }
    }

    public ApplicationStub(IProductApplicationStub applicationStub, string subtitle)
    {
        Id = new CosmosID(ProductType.Application, applicationStub.Id);
        Title = applicationStub.Title;
        Subtitle = subtitle;
        PartnerName = applicationStub.Partner.Name;
        IconImageAsset = new ImageAsset(applicationStub.IconImageUrl);
        // Here the variant comes from ProductVersionType and feeds both License and Variant. The
        // subtitle comes from the caller rather than from the source.
        License = new CosmosLicenseHolder(applicationStub.Licenses, applicationStub.ProductVersionType.ToProductVariant());
        Variant = applicationStub.ProductVersionType.ToProductVariant();

        PackageSize = applicationStub.AppAssets.Sum(x => x.PackageFileSize);

        var asset = applicationStub.AppAssets.FirstOrDefault();

        if (asset is not null)
        {
            AppAsset = new AppAsset(
                asset.AssetType,
                applicationStub.WinProps?.ApplicationId, applicationStub.WinProps?.DisplayInstallerUi ?? false
            );

            LatestVersion = DorbezaVersion.ParseOrDefault(asset.Version);
        }
    }
}
