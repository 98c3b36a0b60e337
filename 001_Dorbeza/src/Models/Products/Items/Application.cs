/*
 * Builds the full application model from a fetched application record by copying partner, text,
 * media, license, rating, preview, feature and review data. Windows assets decide the package
 * size, the install asset, the latest version and Windows availability, while Mac availability
 * only checks that a Mac asset exists. The order of steps matters: Id is set before reviews are
 * built because each Review receives it, AppAsset is set before AvailableOnWindows reads HasAsset,
 * and LatestVersion is set before the changelog check. ToProductStub projects the model down to a
 * lighter ApplicationStub.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Store;
using System;
using System.Collections.Generic;
using ZalraVex.Core;
using OperatingSystem = Dorbeza.CosmosV2.OperatingSystem;

namespace Dorbeza.Models.Products.Items;

public class Application : Product
{
    public Application(IProductApplicationFull application)
    {
        Id = new CosmosID(ProductType.Application, application.Id);
        Title = application.Title;
        PartnerId = application.Partner.Id;
        PartnerName = application.Partner.Name;
        ShortDescription = application.ShortDescription;
        Description = application.Description.TrimEnd();
        Website = application.Website;
        SupportEmail = application.Partner.SupportEmail;
        IconImageAsset = new ImageAsset(application.IconImageUrl);
        CoverImageAsset = new ImageAsset(application.CoverImageUrl);
        License = new CosmosLicenseHolder(application.Licenses, application.ProductVersionType.ToProductVariant());
        Variant = application.ProductVersionType.ToProductVariant();

        // Only Windows assets are summed, so assets of 10 and 20 for Windows plus 50 for Mac give
        // 30.
        PackageSize = application.AppAssets.Where(x => x.Os == OperatingSystem.Win).Sum(x => x.PackageFileSize);
        // DateTime.Parse throws when the release date string is not a recognisable date, and that
        // failure aborts the whole constructor.
        ReleaseDate = DateTime.Parse(application.ReleaseDate);
        Eula = application.Eula;
        UserGuideUrl = application.UserGuideUrl;
        Rating = application.RatingInfo?.LikesRatio;
        // Preview.From can yield null for a preview it cannot convert, and those entries are
        // filtered out here.
        Previews = new ObservableCollection<Preview?>(application.Previews.Select(Preview.From).Where(p => p is not null));
        Features = new List<string>(application.Features);

        if (application.LatestReviews != null)
        {
            // A review is kept when it has either a text or a title; reviews with neither are
            // dropped.
            Reviews = application.LatestReviews
                .Where(x => !string.IsNullOrEmpty(x.ReviewText)
                            || !string.IsNullOrEmpty(x.ReviewTitle))
                .Select(x => new Review(x, Id)).ToList();
        }

        if (application.CurrentUserReview is not null)
        {
            UserReview = new Review(application.CurrentUserReview, Id);
            // The current user's review is held separately in UserReview, so any copy with the
            // same AuthorId (ordinal comparison) is removed from the general list to avoid showing
            // it twice.
            Reviews.RemoveAll(x => string.Equals(x.AuthorId, UserReview.AuthorId));
        }

        // When several Windows assets exist, only the first one supplies the install asset and the
        // version.
        var asset = application.AppAssets.FirstOrDefault(x => x.Os == OperatingSystem.Win);
        if (asset is not null)
        {
            AppAsset = new AppAsset(asset.AssetType, application.WinProps?.ApplicationId, application.WinProps?.DisplayInstallerUi ?? false);
            LatestVersion = DorbezaVersion.ParseOrDefault(asset.Version);
        }

        AvailableOnWindows = HasAsset;
        AvailableOnMac = application.AppAssets.Any(x => x.Os == OperatingSystem.Mac);
        MinSupportedWindowsVersion = application.WinProps?.MinSupportedVersion?.VersionName;
        MinSupportedMacVersion = application.MacProps?.MinSupportedVersion?.VersionName;

        // Add changelog
        if (!string.IsNullOrEmpty(application.WhatIsNew) && LatestVersion != default)
        {
            // A changelog is created only when there is release text and the asset version parsed
            // to a non-default value, so the text is always paired with a version.
            Changelog = new Changelog
            {
                Text = application.WhatIsNew.Trim(),
                Version = LatestVersion.ToString()
            };
        }
    }

    public bool HasAsset => AppAsset is not null;
    public AppAsset? AppAsset { get; set; }
    public string? MinSupportedWindowsVersion { get; set; }
    public string? MinSupportedMacVersion { get; set; }

    /// <summary>
    /// Only card-level fields are copied; reviews, previews, description and availability flags
    /// stay on the full model.
    /// </summary>
    public override ProductStub ToProductStub()
    {
        return new ApplicationStub
        {
            Id = Id,
            Title = Title,
            PartnerName = PartnerName,
            IconImageAsset = IconImageAsset,
            License = License,
            LatestVersion = LatestVersion,
            Variant = Variant,
            PackageSize = PackageSize,
            AppAsset = AppAsset
        };
    }
}
