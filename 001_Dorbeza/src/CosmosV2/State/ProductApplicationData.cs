/*
 * Immutable application product record implementing IProductData. On top of the shared product
 * fields, it carries a list of ApplicationAssetInfoData, Windows props as WinAppPropsData and Mac
 * props as MacAppPropsData. It also holds page text such as what's new, EULA, features, release
 * date, user guide and website, plus previews. The constructor copies each argument straight into
 * a get-only property, so the object never changes after it is built.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ProductApplicationData : global::Dorbeza.CosmosV2.State.IProductData
{
    /// <summary>
    /// Only __typename is required and every other parameter defaults to null. Named arguments are
    /// therefore the practical way to call this long constructor, since positional calls silently
    /// shift if the parameter order changes.
    /// </summary>
    public ProductApplicationData(
        string __typename,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData>? appAssets = default,
        global::Dorbeza.CosmosV2.State.WinAppPropsData? winProps = default,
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
        global::Dorbeza.CosmosV2.State.MacAppPropsData? macProps = default,
        string? eula = default,
        global::System.Collections.Generic.IReadOnlyList<string>? features = default,
        string? releaseDate = default,
        string? shortDescription = default,
        string? userGuideUrl = default,
        string? website = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductPreviewData>? previews = default)
    {
        // A null __typename throws ArgumentNullException. No other argument is checked, so empty
        // lists, empty strings and nulls are all accepted.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        // AppAssets keeps the caller's list reference. Each entry carries its own Os, AssetType,
        // Version, refresh URL and nullable size.
        AppAssets = appAssets;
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
        // MacProps is assigned after the shared fields while WinProps is assigned near the top.
        // The order of assignments has no effect, because no assignment reads another property.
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
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ApplicationAssetInfoData>? AppAssets { get; }
    /// <summary>
    /// WinProps is a WinAppPropsData here, whereas ProductPluginData uses WinEffectPropsData for
    /// the same property name.
    /// </summary>
    public global::Dorbeza.CosmosV2.State.WinAppPropsData? WinProps { get; }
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
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductReviewData>? LatestReviews { get; }
    public global::Dorbeza.CosmosV2.State.MacAppPropsData? MacProps { get; }
    public string? Eula { get; }
    /// <summary>
    /// Features is a plain list of strings. ReleaseDate is kept as a string with no parsing or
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
