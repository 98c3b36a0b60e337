/*
 * Immutable library product record implementing IProductData. Besides the shared product fields,
 * it holds a latest version string and a list of LibraryInstrumentData, each with optional
 * definition and samples file info. It also has a nullable download size and page text such as
 * EULA, features, release date and previews. Values go in once through the constructor and come
 * out through get-only properties with no computation.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ProductLibraryData : global::Dorbeza.CosmosV2.State.IProductData
{
    /// <summary>
    /// Only __typename is required; the other parameters default to null, so callers normally pass
    /// them by name.
    /// </summary>
    public ProductLibraryData(
        string __typename,
        string? latestVersion = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.LibraryInstrumentData>? instruments = default,
        string? id = default,
        global::Dorbeza.CosmosV2.ProductType? productType = default,
        global::Dorbeza.CosmosV2.State.PartnerInfoData? partner = default,
        string? subtitle = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? licenses = default,
        double? downloadSize = default,
        global::Dorbeza.CosmosV2.ProductVersionType? productVersionType = default,
        string? iconImageUrl = default,
        string? title = default,
        string? coverImageUrl = default,
        string? whatIsNew = default,
        string? description = default,
        global::Dorbeza.CosmosV2.State.ProductRatingInfoData? ratingInfo = default,
        global::Dorbeza.CosmosV2.State.ProductReviewData? currentUserReview = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductReviewData>? latestReviews = default,
        string? eula = default,
        global::System.Collections.Generic.IReadOnlyList<string>? features = default,
        string? releaseDate = default,
        string? shortDescription = default,
        string? userGuideUrl = default,
        string? website = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPreviewData>? previews = default)
    {
        // A null __typename throws ArgumentNullException before anything is stored; the rest are
        // accepted unchecked.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        // LatestVersion is a free-form string; nothing here parses or compares versions.
        LatestVersion = latestVersion;
        // Instruments keeps the caller's list reference as is. To reach a file, a reader goes from
        // Instruments to DefinitionFileInfo or SamplesFileInfo, then to FileRefreshUrl, LocalPath
        // or Md5Checksum, checking for null at each level.
        Instruments = instruments;
        Id = id;
        ProductType = productType;
        Partner = partner;
        Subtitle = subtitle;
        Licenses = licenses;
        // DownloadSize is a double?, so null means no size was given, which is distinct from a
        // size of 0.
        DownloadSize = downloadSize;
        ProductVersionType = productVersionType;
        IconImageUrl = iconImageUrl;
        Title = title;
        CoverImageUrl = coverImageUrl;
        WhatIsNew = whatIsNew;
        Description = description;
        RatingInfo = ratingInfo;
        CurrentUserReview = currentUserReview;
        LatestReviews = latestReviews;
        Eula = eula;
        Features = features;
        ReleaseDate = releaseDate;
        ShortDescription = shortDescription;
        UserGuideUrl = userGuideUrl;
        Website = website;
        Previews = previews;
    }

    public string __typename { get; }
    /// <summary>
    /// Unlike ProductApplicationData and ProductPluginData, this class has no platform props and no
    /// asset list with per-OS entries.
    /// </summary>
    public string? LatestVersion { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.LibraryInstrumentData>? Instruments { get; }
    public string? Id { get; }
    public global::Dorbeza.CosmosV2.ProductType? ProductType { get; }
    public global::Dorbeza.CosmosV2.State.PartnerInfoData? Partner { get; }
    public string? Subtitle { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? Licenses { get; }
    public double? DownloadSize { get; }
    public global::Dorbeza.CosmosV2.ProductVersionType? ProductVersionType { get; }
    public string? IconImageUrl { get; }
    public string? Title { get; }
    public string? CoverImageUrl { get; }
    public string? WhatIsNew { get; }
    public string? Description { get; }
    public global::Dorbeza.CosmosV2.State.ProductRatingInfoData? RatingInfo { get; }
    public global::Dorbeza.CosmosV2.State.ProductReviewData? CurrentUserReview { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductReviewData>? LatestReviews { get; }
    public string? Eula { get; }
    /// <summary>
    /// Features is a list of plain strings. Like Previews and LatestReviews, it may be null or
    /// empty.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<string>? Features { get; }
    /// <summary>
    /// ReleaseDate is stored as text with no date parsing.
    /// </summary>
    public string? ReleaseDate { get; }
    public string? ShortDescription { get; }
    public string? UserGuideUrl { get; }
    public string? Website { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPreviewData>? Previews { get; }
}
