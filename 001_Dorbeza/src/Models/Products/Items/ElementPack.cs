/*
 * Turns a full element-pack record from the store query into a Product, copying the shared fields
 * one by one and adding the first audio preview's URL. ToProductStub then copies a subset into a
 * lighter ElementPackStub.
 */
using System;
using System.Linq;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using ZalraVex.Core;

namespace Dorbeza.Models.Products.Items;

public class ElementPack : Product
{
    public string AudioDemoUrl { get; set; }

    public ElementPack(IProductElementPackFull elementPack)
    {
        Id = new CosmosID(ProductType.Elementpack, elementPack.Id);
        Title = elementPack.Title;
        PartnerId = elementPack.Partner.Id;
        PartnerName = elementPack.Partner.Name;
        ShortDescription = elementPack.ShortDescription;
        // TrimEnd drops trailing whitespace or newlines so the description ends cleanly; a null
        // Description would throw here.
        Description = elementPack.Description.TrimEnd();
        Website = elementPack.Website;
        SupportEmail = elementPack.Partner.SupportEmail;
        IconImageAsset = new ImageAsset(elementPack.IconImageUrl);
        CoverImageAsset = new ImageAsset(elementPack.CoverImageUrl);
        License = new CosmosLicenseHolder(elementPack.Licenses, elementPack.ProductVersionType.ToProductVariant());
        LatestVersion = DorbezaVersion.ParseOrDefault(elementPack.LatestVersion);
        Variant = elementPack.ProductVersionType.ToProductVariant();
        // Element packs carry no size, so PackageSizeFormatted falls back to "-".
        PackageSize = null;
        // DateTime.Parse throws on a null or unreadable date string, which aborts the whole
        // construction.
        ReleaseDate = DateTime.Parse(elementPack.ReleaseDate);
        Eula = elementPack.Eula;
        UserGuideUrl = elementPack.UserGuideUrl;
        Rating = elementPack.RatingInfo?.LikesRatio;
        // Only audio previews count, and the first one wins; with no audio preview the URL stays
        // null.
        AudioDemoUrl = elementPack.Previews.OfType<IProduct_Product_Previews_ProductPreviewAudio_1>()?.FirstOrDefault()?.AssetFileUrl;
        // Element packs are offered on both platforms regardless of their data.
        AvailableOnWindows = true;
        AvailableOnMac = true;
    }

    public override ProductStub ToProductStub()
    {
        // The stub keeps only the fields needed for listings: no description, previews or rating.
        return new ElementPackStub
        {
            Id = Id,
            Title = Title,
            PartnerName = PartnerName,
            IconImageAsset = IconImageAsset,
            License = License,
            LatestVersion = LatestVersion,
            Variant = Variant,
            PackageSize = PackageSize
        };
    }
}
