/*
 * Turns a full library record into a Product, filling the shared fields plus previews, features,
 * reviews and a changelog. Reviews are built first so the current user's own review can be pulled
 * out of the list. The changelog depends on LatestVersion, so the version must be parsed before
 * it.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Store;
using ZalraVex.Core;

namespace Dorbeza.Models.Products.Items;

public class Library : Product
{
    /// <summary>
    /// Never set in the shown code, so AvailableOnStaffPad always reads false.
    /// </summary>
    private bool _availableOnStaffPad = false;
    public bool AvailableOnStaffPad => _availableOnStaffPad;
    
    public Library(IProductLibraryFull library)
    {
        Id = new CosmosID(ProductType.Library, library.Id);
        Title = library.Title;
        PartnerId = library.Partner.Id;
        PartnerName = library.Partner.Name;
        ShortDescription = library.ShortDescription;
        Description = library.Description.TrimEnd();
        Website = library.Website;
        SupportEmail = library.Partner.SupportEmail;
        IconImageAsset = new ImageAsset(library.IconImageUrl);
        CoverImageAsset = new ImageAsset(library.CoverImageUrl);
        License = new CosmosLicenseHolder(library.Licenses, library.ProductVersionType.ToProductVariant());
        LatestVersion = DorbezaVersion.ParseOrDefault(library.LatestVersion);
        Variant = library.ProductVersionType.ToProductVariant();
        PackageSize = library.DownloadSize;
        ReleaseDate = DateTime.Parse(library.ReleaseDate);
        Eula = library.Eula;
        UserGuideUrl = library.UserGuideUrl;
        Rating = library.RatingInfo?.LikesRatio;
        // Preview.From may return null for preview kinds it does not handle; those are dropped.
        Previews = new ObservableCollection<Preview>(library.Previews.Select(Preview.From).Where(p => p != null).Select(p => p));
        Features = library.Features.ToList();

        // Only reviews with a title or a body are kept. When LatestReviews is null, Reviews keeps
        // the empty list Product initialises, so the RemoveAll below still works.
        if (library.LatestReviews != null)
        {
            Reviews = library.LatestReviews
                             .Where(x => !string.IsNullOrEmpty(x.ReviewText) || !string.IsNullOrEmpty(x.ReviewTitle))
                             .Select(x => new Review(x, Id))
                             .ToList();
        }
        
        // The user's own review is shown separately, so any entry by the same author is removed
        // from the general list to avoid showing it twice.
        if (library.CurrentUserReview != null)
        {
            UserReview = new Review(library.CurrentUserReview, Id);
            Reviews.RemoveAll(x => string.Equals(x.AuthorId, UserReview.AuthorId));
        }

        // A changelog needs both text and a parsed version; a version that fails to parse leaves
        // LatestVersion at default and skips it.
        if (!string.IsNullOrEmpty(library.WhatIsNew) && LatestVersion != default)
        {
            Changelog = new Changelog
            {
                Text = library.WhatIsNew.Trim(),
                Version = LatestVersion.ToString()
            };
        }

        AvailableOnWindows = true;
        AvailableOnMac = true;
    }

    public override ProductStub ToProductStub()
    {
        return new LibraryStub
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
