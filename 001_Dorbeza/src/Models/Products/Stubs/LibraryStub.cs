/*
 * Builds a list-row model for a library product from one of three differently shaped data records.
 * Each constructor maps the same stub fields: id, title, subtitle, partner, icon, license, latest
 * version, variant and package size. They differ in which values the caller supplies.
 */
using System;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Generated.Cosmos;
using Dorbeza.Models.Cosmos;
using ZalraVex.Core;
using ProductType = Dorbeza.CosmosV2.ProductType;
using ProductVariant = Dorbeza.CosmosV2.ProductVariant;

namespace Dorbeza.Models.Products.Stubs;

public class LibraryStub : ProductStub
{
    public LibraryStub() { }

    /// <summary>
    /// Marked obsolete with a custom diagnostic id, so callers get a compiler warning pointing them
    /// to the other client. The caller supplies the title and icon URL, and the variant is fixed at
    /// Release.
    /// </summary>
    [Obsolete("Use the new ZalraVex source generated graphql client and not strawberry shake!", DiagnosticId = "MH01")]
    public LibraryStub(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary libraryStub,
        string title, string iconImageUrl)
    {
        Id = new CosmosID(ProductType.Library, libraryStub.Id);
        Title = title;
        Subtitle = libraryStub.Subtitle;
        PartnerName = libraryStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);
        License = new CosmosLicenseHolder(libraryStub.Licenses, ProductVariant.Release);
        // A version string that cannot be parsed becomes the default version instead of throwing.
        LatestVersion = DorbezaVersion.ParseOrDefault(libraryStub.LatestVersion);
        Variant = ProductVariant.Release;
        PackageSize = libraryStub.DownloadSize;
    }

    /// <summary>
    /// Takes the same mapping as the obsolete constructor, from the other client's type. The title
    /// and icon come from the caller, and the variant is always Release.
    /// </summary>
    public LibraryStub(ProductCardBaseFields_Product_ProductLibrary libraryStub,
        string title, string iconImageUrl)
    {
        Id = new CosmosID(ProductType.Library, libraryStub.Id);
        Title = title;
        Subtitle = libraryStub.Subtitle;
        PartnerName = libraryStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);
        License = new CosmosLicenseHolder(libraryStub.Licenses, ProductVariant.Release);
        LatestVersion = DorbezaVersion.ParseOrDefault(libraryStub.LatestVersion);
        Variant = ProductVariant.Release;
        PackageSize = libraryStub.DownloadSize;
    }

    /// <summary>
    /// Here the title and icon come from the record and only the subtitle from the caller. Variant
    /// and license both follow the record's ProductVersionType instead of being fixed at Release.
    /// </summary>
    public LibraryStub(IProductLibraryStub libraryStub, string subtitle)
    {
        Id = new CosmosID(ProductType.Library, libraryStub.Id);
        Title = libraryStub.Title;
        Subtitle = subtitle;
        PartnerName = libraryStub.Partner.Name;
        IconImageAsset = new ImageAsset(libraryStub.IconImageUrl);
        License = new CosmosLicenseHolder(libraryStub.Licenses, libraryStub.ProductVersionType.ToProductVariant());
        LatestVersion = DorbezaVersion.ParseOrDefault(libraryStub.LatestVersion);
        Variant = libraryStub.ProductVersionType.ToProductVariant();
        PackageSize = libraryStub.DownloadSize;
    }
}
