/*
 * Abstract base for store products, holding the shared fields and the display strings derived from
 * them. From picks the concrete subclass by matching the interface of the query result, and each
 * subclass fills the fields in its constructor. ToProductStub lets each subclass produce its own
 * lighter stub.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.CosmosV2;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Store;
using ZalraVex.Core;

namespace Dorbeza.Models.Products.Items;

public abstract class Product : ObservableObject
{
    public CosmosID Id { get; set; }
    public string Title { get; set; }
    public string PartnerId { get; set; }
    public string PartnerName { get; set; }
    public string ShortDescription { get; set; }
    public string Description { get; set; }
    public string Website { get; set; }
    public ImageAsset IconImageAsset { get; set; }
    public ImageAsset CoverImageAsset { get; set; }
    public DorbezaVersion LatestVersion { get; set; }
    
    /// <summary>
    /// Shows "-" when the version is default, e.g. when parsing failed.
    /// </summary>
    public string LatestVersionString => LatestVersion != default ? LatestVersion.ToString() : "-";
    
    public bool IsBeta => Variant is ProductVariant.Beta;
    public ProductVariant Variant { get; set; }
    
    public double? PackageSize { get; set; }
    /// <summary>
    /// Both null and 0 show "-"; otherwise the byte count is formatted with two decimals.
    /// </summary>
    public string PackageSizeFormatted => PackageSize is not null && PackageSize != 0 ? UnitHelpers.GetFriendlyByteStringWithDecimals((double)PackageSize, 2) : "-";
    
    public DateTime? ReleaseDate { get; set; }
    /// <summary>
    /// Formatted as full month name and year; with no date it is an empty string.
    /// </summary>
    public string ReleaseDateFormatted => ReleaseDate.HasValue ? ReleaseDate.Value.ToString("MMMM yyyy") : String.Empty;
    public string Eula { get; set; }
    public string UserGuideUrl { get; set; }
    
    /// <summary>
    /// The setter is public but the getter private, so only Product itself can read the address.
    /// </summary>
    public string SupportEmail { private get; set; }
    
    public double? Rating { get; set; }
    /// <summary>
    /// A likes ratio of 0.734 becomes "73%"; no rating shows "-".
    /// </summary>
    public string RatingFormatted => Rating.HasValue ? $"{Math.Round(Rating.Value * 100)}%" : "-";
    
    /// <summary>
    /// Exactly 0.5 counts as positive; with no rating both flags are false.
    /// </summary>
    public bool IsRatingPositive => Rating is >= 0.5;
    public bool IsRatingNegative => Rating is < 0.5;
    
    /// <summary>
    /// Starts as the shared empty holder so a Product that sets no license never has a null
    /// License.
    /// </summary>
    public CosmosLicenseHolder License { get; set; } = CosmosLicenseHolder.Empty;
    public ObservableCollection<Preview> Previews { get; set; } = new();
    
    public Review UserReview { get; set; }
    public List<string> Features { get; set; } = new();
    public List<Review> Reviews { get; set; } = new();
    
    public Changelog Changelog { get; set; }
    
    public bool HasDescription => !String.IsNullOrEmpty(Description);
    public bool HasPreviews => Previews.Count > 0;
    public bool HasFeatures => Features.Count > 0;
    public bool HasChangelog => Changelog != null;
    
    public bool AvailableOnWindows { get; set; }
    public bool AvailableOnMac { get; set; }
    
    /// <summary>
    /// Only applications and tutorials can be launched, decided by the type stored in the id.
    /// </summary>
    public bool IsLaunchable => Id.Type == ProductType.Application || Id.Type == ProductType.Tutorial;

    public static Product From(IProductBaseFull product)
    {
        // The first matching interface wins, so the order of cases matters if one result
        // implements several; unknown kinds give null.
        return product switch
        {
            IProductApplicationFull application => new Application(application),
            IProductElementPackFull elementPack => new ElementPack(elementPack),
            IProductLibraryFull library => new Library(library),
            IProductPluginFull plugin => new Plugin(plugin),
            IProductTutorialFull tutorial => new Tutorial(tutorial),
            _ => null
        };
    }
    
    public abstract ProductStub ToProductStub();
}
