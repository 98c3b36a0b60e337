/*
 * Turns a full plugin record into a Product, taking version, size, asset types and installer
 * settings from its Windows assets and Windows properties. Mac data only decides Mac availability
 * and minimum Mac version. Reviews and the changelog follow the same steps as Library, and
 * ToProductStub carries the install-related fields into a PluginStub.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Store;
using ZalraVex.Core;
using OperatingSystem = Dorbeza.CosmosV2.OperatingSystem;

namespace Dorbeza.Models.Products.Items;

public class Plugin : Product
{
    public bool HasAsset { get; set; }
    public bool HasInstaller { get; set; }
    public string ApplicationId { get; set; }
    public bool DisplayInstallerUI { get; set; }
    public string MinSupportedWindowsVersion { get; set; }
    public string MinSupportedMacVersion { get; set; }
    
    public List<PluginAssetType> AssetTypes { get; set; } = new List<PluginAssetType>();
    
    public Plugin(IProductPluginFull plugin)
    {
        Id = new CosmosID(ProductType.Plugin, plugin.Id);
        Title = plugin.Title;
        PartnerId = plugin.Partner.Id;
        PartnerName = plugin.Partner.Name;
        ShortDescription = plugin.ShortDescription;
        Description = plugin.Description.TrimEnd();
        Website = plugin.Website;
        SupportEmail = plugin.Partner.SupportEmail;
        IconImageAsset = new ImageAsset(plugin.IconImageUrl);
        CoverImageAsset = new ImageAsset(plugin.CoverImageUrl);
        License = new CosmosLicenseHolder(plugin.Licenses, plugin.ProductVersionType.ToProductVariant());
        // The version comes from the first Windows asset; with no Windows asset the argument is
        // null and ParseOrDefault yields default.
        LatestVersion = DorbezaVersion.ParseOrDefault(plugin.PluginAssets.FirstOrDefault(x => x.Os == OperatingSystem.Win)?.Version);
        Variant = plugin.ProductVersionType.ToProductVariant();
        // Adds up all Windows asset sizes, e.g. assets of 100 and 50 give 150; with none the sum
        // is 0, which PackageSizeFormatted shows as "-".
        PackageSize = plugin.PluginAssets.Where(x => x.Os == OperatingSystem.Win).Sum(x => x.PackageFileSize);
        ReleaseDate = DateTime.Parse(plugin.ReleaseDate);
        Eula = plugin.Eula;
        UserGuideUrl = plugin.UserGuideUrl;
        Rating = plugin.RatingInfo?.LikesRatio;
        Previews = new ObservableCollection<Preview>(plugin.Previews.Select(Preview.From).Where(p => p != null).Select(p => p));
        Features = plugin.Features.ToList();

        if (plugin.LatestReviews != null)
        {
            Reviews = plugin.LatestReviews
                            .Where(x => !String.IsNullOrEmpty(x.ReviewText) || !String.IsNullOrEmpty(x.ReviewTitle))
                            .Select(x => new Review(x, Id))
                            .ToList();
        }

        if (plugin.CurrentUserReview != null)
        {
            UserReview = new Review(plugin.CurrentUserReview, Id);
            // Removes the user's own review from the general list, matching by author id, since it
            // is shown separately.
            Reviews.RemoveAll(x => String.Equals(x.AuthorId, UserReview.AuthorId));
        }
        
        // Skipped when the Windows version failed to parse, because LatestVersion is then default.
        if (!string.IsNullOrEmpty(plugin.WhatIsNew) && LatestVersion != default)
        {
            Changelog = new Changelog
            {
                Text = plugin.WhatIsNew.Trim(),
                Version = LatestVersion.ToString()
            };
        }

        // Plugins are treated as installable only through a Windows asset.
        HasAsset = plugin.PluginAssets.Any(x => x.Os == OperatingSystem.Win);
        AssetTypes = plugin.PluginAssets.Where(x => x.Os == OperatingSystem.Win).Select(x => x.AssetType).ToList();
        ApplicationId = plugin.WinProps?.ApplicationId;
        // Without Windows properties the installer UI defaults to hidden.
        DisplayInstallerUI = plugin.WinProps?.DisplayInstallerUi ?? false;
        // Depends on AssetTypes being set just above; moving this line earlier would test the
        // empty initial list.
        HasInstaller = AssetTypes.Any(x => x.IsInstaller());

        // Windows availability mirrors HasAsset, while Mac availability is checked separately
        // against Mac assets.
        AvailableOnWindows = HasAsset;
        AvailableOnMac = plugin.PluginAssets.Any(x => x.Os == OperatingSystem.Mac);
        
        // Either minimum version is null when the matching properties or version entry are
        // missing.
        MinSupportedWindowsVersion = plugin.WinProps?.MinSupportedVersion?.VersionName;
        MinSupportedMacVersion = plugin.MacProps?.MinSupportedVersion?.VersionName;
    }

    public override ProductStub ToProductStub()
    {
        return new PluginStub
        {
            Id = Id,
            Title = Title,
            PartnerName = PartnerName,
            IconImageAsset = IconImageAsset,
            License = License,
            LatestVersion = LatestVersion,
            Variant = Variant,
            PackageSize = PackageSize,
            HasAsset = HasAsset,
            HasInstaller = HasInstaller,
            AssetTypes = AssetTypes,
            ApplicationId = ApplicationId,
            DisplayInstallerUI = DisplayInstallerUI
        };
    }
}
