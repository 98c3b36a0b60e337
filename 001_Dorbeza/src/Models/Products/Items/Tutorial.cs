/*
 * Turns a full tutorial record into a Product with fewer fields than other products: no website,
 * EULA, user guide, previews or reviews. The version is fixed at 1 and the size is the total of
 * its tutorial assets. It also stores the author in a write-only property.
 */
using System;
using System.Linq;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Store;
using ZalraVex.Core;

namespace Dorbeza.Models.Products.Items;

public class Tutorial : Product
{
    private string _author;
    /// <summary>
    /// Write-only: the value is kept in _author but no getter exposes it.
    /// </summary>
    public string Author
    {
        set => _author = value;
    }

    public Tutorial(IProductTutorialFull tutorial)
    {
        Id = new CosmosID(ProductType.Tutorial, tutorial.Id);
        Title = tutorial.Title;
        PartnerId = tutorial.Partner.Id;
        PartnerName = tutorial.Partner.Name;
        ShortDescription = tutorial.ShortDescription;
        Description = tutorial.Description.TrimEnd();
        SupportEmail = tutorial.Partner.SupportEmail;
        IconImageAsset = new ImageAsset(tutorial.IconImageUrl);
        CoverImageAsset = new ImageAsset(tutorial.CoverImageUrl);
        License = new CosmosLicenseHolder(tutorial.Licenses, tutorial.ProductVersionType.ToProductVariant());
        // Tutorials carry no version in their data, so every tutorial reports version 1.
        LatestVersion = new DorbezaVersion(1);
        Variant = tutorial.ProductVersionType.ToProductVariant();
        // Adds up the file sizes of all tutorial assets; with none it is 0 and displays as "-".
        PackageSize = tutorial.TutorialAssets.Sum(x => x.FileSize);
        ReleaseDate = DateTime.Parse(tutorial.ReleaseDate);
        Rating = tutorial.RatingInfo?.LikesRatio;

        AvailableOnWindows = true;
        AvailableOnMac = true;
        
        Author = tutorial.Author;
    }

    /// <summary>
    /// Returns TutorialStub rather than ProductStub through a covariant override, so callers
    /// holding a Tutorial get the specific stub type without a cast.
    /// </summary>
    public override TutorialStub ToProductStub()
    {
        return new TutorialStub
        {
            Id = Id,
            Title = Title,
            PartnerName = PartnerName,
            IconImageAsset = IconImageAsset,
            License = License,
            LatestVersion = LatestVersion,
            Variant = Variant,
            PackageSize = PackageSize,
        };
    }
}
