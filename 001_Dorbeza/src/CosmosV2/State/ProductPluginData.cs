/*
 * Immutable plugin product record implementing IProductData, shaped like ProductApplicationData.
 * It has a list of PluginAssetInfoData in place of application assets, and uses WinEffectPropsData
 * and MacEffectPropsData as its Windows and Mac props. It also carries the shared product fields,
 * rating and reviews, EULA, features, release date, user guide, website and previews. Each value
 * is set once in the constructor and read through get-only properties.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ProductPluginData : global::Dorbeza.CosmosV2.State.IProductData
{
    /// <summary>
    /// Only __typename is required and all other parameters default to null, so named arguments
    /// keep calls correct against this long parameter list.
    /// </summary>
    public ProductPluginData(
        string __typename,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.PluginAssetInfoData>? pluginAssets = default,
        global::Dorbeza.CosmosV2.State.WinEffectPropsData? winProps = default,
        string? id = default,
        global::Dorbeza.CosmosV2.ProductType? productType = default,
        global::Dorbeza.CosmosV2.State.PartnerInfoData? partner = default,
        string? subtitle = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? licenses = default,
        global::Dorbeza.CosmosV2.ProductVersionType? productVersionType = default,
        string? iconImageUrl = default,
        string? title = default,
        string? coverImageUrl = default,
        string? whatIsNew = default,
        string? description = default,
        global::Dorbeza.CosmosV2.State.ProductRatingInfoData? ratingInfo = default,
        global::Dorbeza.CosmosV2.State.ProductReviewData? currentUserReview = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductReviewData>? latestReviews = default,
        global::Dorbeza.CosmosV2.State.MacEffectPropsData? macProps = default,
        string? eula = default,
        global::System.Collections.Generic.IReadOnlyList<string>? features = default,
        string? releaseDate = default,
        string? shortDescription = default,
        string? userGuideUrl = default,
        string? website = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPreviewData>? previews = default)
    {
        // A null __typename throws ArgumentNullException. No other argument is validated, so nulls
        // and empty lists pass through unchanged.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        // PluginAssets keeps the caller's list. Each PluginAssetInfoData carries its own Os,
        // AssetType, Version, refresh URL and nullable size.
        PluginAssets = pluginAssets;
        // WinProps here is WinEffectPropsData, which has the same fields as WinAppPropsData:
        // minimum supported OS version, application id and installer UI flag.
        WinProps = winProps;
        Id = id;
        ProductType = productType;
        Partner = partner;
        Subtitle = subtitle;
        Licenses = licenses;
        ProductVersionType = productVersionType;
        IconImageUrl = iconImageUrl;
        Title = title;
        CoverImageUrl = coverImageUrl;
        WhatIsNew = whatIsNew;
        Description = description;
        RatingInfo = ratingInfo;
        CurrentUserReview = currentUserReview;
        LatestReviews = latestReviews;
        // MacProps is a MacEffectPropsData, the Mac counterpart of WinProps; either may be null
        // independently.
        MacProps = macProps;
        Eula = eula;
        Features = features;
        ReleaseDate = releaseDate;
        ShortDescription = shortDescription;
        UserGuideUrl = userGuideUrl;
        Website = website;
        Previews = previews;
    }

    public string __typename { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.PluginAssetInfoData>? PluginAssets { get; }
    public global::Dorbeza.CosmosV2.State.WinEffectPropsData? WinProps { get; }
    public string? Id { get; }
    public global::Dorbeza.CosmosV2.ProductType? ProductType { get; }
    public global::Dorbeza.CosmosV2.State.PartnerInfoData? Partner { get; }
    public string? Subtitle { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? Licenses { get; }
    public global::Dorbeza.CosmosV2.ProductVersionType? ProductVersionType { get; }
    public string? IconImageUrl { get; }
    public string? Title { get; }
    public string? CoverImageUrl { get; }
    public string? WhatIsNew { get; }
    public string? Description { get; }
    public global::Dorbeza.CosmosV2.State.ProductRatingInfoData? RatingInfo { get; }
    public global::Dorbeza.CosmosV2.State.ProductReviewData? CurrentUserReview { get; }
    /// <summary>
    /// LatestReviews is a list and CurrentUserReview a single review; both may be null.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductReviewData>? LatestReviews { get; }
    public global::Dorbeza.CosmosV2.State.MacEffectPropsData? MacProps { get; }
    public string? Eula { get; }
    /// <summary>
    /// Features is a list of plain strings, and ReleaseDate is a string with no date parsing or
    /// format check.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<string>? Features { get; }
    public string? ReleaseDate { get; }
    public string? ShortDescription { get; }
    public string? UserGuideUrl { get; }
    public string? Website { get; }
    /// <summary>
    /// Previews may be null or an empty list, and callers must handle both.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPreviewData>? Previews { get; }
}
