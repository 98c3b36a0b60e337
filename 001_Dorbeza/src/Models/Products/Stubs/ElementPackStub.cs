/*
 * Builds a lightweight element pack entry from one of three query result shapes, filling the
 * fields inherited from ProductStub. Unlike an application, no asset list is read. The latest
 * version is parsed straight from the pack's own LatestVersion field, and every constructor that
 * takes source data sets PackageSize to null.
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

public class ElementPackStub : ProductStub
{
    public ElementPackStub()
    {
    }

    /// <summary>
    /// Calling this overload raises diagnostic MH01 at the call site. Like the next overload, it
    /// takes the title and icon URL separately and fixes the variant to Release.
    /// </summary>
    [Obsolete(message: "Use the new ZalraVex source generated graphql client and not strawberry shake!",
        DiagnosticId = "MH01")]
    public ElementPackStub(IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack elementPackStub, string title, string iconImageUrl)
    {
        // The ID pairs ProductType.Elementpack with the source's raw id.
        Id = new CosmosID(ProductType.Elementpack, elementPackStub.Id);
        Title = title;
        Subtitle = elementPackStub.Subtitle;
        PartnerName = elementPackStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);
        License = new CosmosLicenseHolder(elementPackStub.Licenses, ProductVariant.Release);
        LatestVersion = DorbezaVersion.ParseOrDefault(elementPackStub.LatestVersion);
        Variant = ProductVariant.Release;
        // Pack size is left unknown here rather than summed as it is for applications.
        PackageSize = null;
    }

    public ElementPackStub(ProductCardBaseFields_Product_ProductElementPack elementPackStub, string title,
        string iconImageUrl)
    {
        Id = new CosmosID(ProductType.Elementpack, elementPackStub.Id);
        Title = title;
        Subtitle = elementPackStub.Subtitle;
        PartnerName = elementPackStub.Partner.Name;
        IconImageAsset = new ImageAsset(iconImageUrl);
        License = new CosmosLicenseHolder(elementPackStub.Licenses, ProductVariant.Release);
        LatestVersion = DorbezaVersion.ParseOrDefault(elementPackStub.LatestVersion);
        Variant = ProductVariant.Release;
        PackageSize = null;
    }

    /// <summary>
    /// This overload reads the title and icon from the source and takes the subtitle from the
    /// caller. ProductVersionType is mapped to the variant that feeds both License and Variant.
    /// </summary>
    public ElementPackStub(IProductElementPackStub elementPackStub, string subtitle)
    {
        Id = new CosmosID(ProductType.Elementpack, elementPackStub.Id);
        Title = elementPackStub.Title;
        Subtitle = subtitle;
        PartnerName = elementPackStub.Partner.Name;
        IconImageAsset = new ImageAsset(elementPackStub.IconImageUrl);
        License = new CosmosLicenseHolder(elementPackStub.Licenses, elementPackStub.ProductVersionType.ToProductVariant());
        LatestVersion = DorbezaVersion.ParseOrDefault(elementPackStub.LatestVersion);
        Variant = elementPackStub.ProductVersionType.ToProductVariant();
        PackageSize = null;
    }
}
