/*
 * Immutable tutorial product record implementing IProductData. It holds the shared product fields,
 * rating and reviews, plus a release date, short description and author. It also holds a list of
 * TutorialAssetInfoData, each with a nullable file size, a refresh URL and a nullable duration.
 * Unlike ProductApplicationData, it has no EULA, features, previews, user guide, website or
 * platform props.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ProductTutorialData : global::Dorbeza.CosmosV2.State.IProductData
{
    /// <summary>
    /// Only __typename is required and all others default to null, so an omitted field and an
    /// explicit null look the same afterward.
    /// </summary>
    public ProductTutorialData(
        string __typename,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.TutorialAssetInfoData>? tutorialAssets = default,
        string? id = default,
        global::Dorbeza.CosmosV2.ProductType? productType = default,
        global::Dorbeza.CosmosV2.State.PartnerInfoData? partner = default,
        string? subtitle = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? licenses = default,
        global::Dorbeza.CosmosV2.ProductVersionType? productVersionType = default,
        string? iconImageUrl = default,
        string? title = default,
        string? coverImageUrl = default,
        string? description = default,
        global::Dorbeza.CosmosV2.State.ProductRatingInfoData? ratingInfo = default,
        global::Dorbeza.CosmosV2.State.ProductReviewData? currentUserReview = default,
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductReviewData>? latestReviews = default,
        string? releaseDate = default,
        string? shortDescription = default,
        string? author = default)
    {
        // A null __typename throws ArgumentNullException; nothing else is checked.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        // TutorialAssets stores the caller's list reference. Each item's FileSize and Duration are
        // double? values that stay null when absent rather than 0.
        TutorialAssets = tutorialAssets;
        Id = id;
        ProductType = productType;
        Partner = partner;
        Subtitle = subtitle;
        Licenses = licenses;
        ProductVersionType = productVersionType;
        IconImageUrl = iconImageUrl;
        Title = title;
        CoverImageUrl = coverImageUrl;
        Description = description;
        RatingInfo = ratingInfo;
        CurrentUserReview = currentUserReview;
        LatestReviews = latestReviews;
        // ReleaseDate is kept as a string with no parsing, and Author is free text.
        ReleaseDate = releaseDate;
        ShortDescription = shortDescription;
        Author = author;
    }

    public string __typename { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.TutorialAssetInfoData>? TutorialAssets { get; }
    public string? Id { get; }
    public global::Dorbeza.CosmosV2.ProductType? ProductType { get; }
    public global::Dorbeza.CosmosV2.State.PartnerInfoData? Partner { get; }
    public string? Subtitle { get; }
    /// <summary>
    /// Licenses is a list of IProductLicenseData and may be null or empty.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? Licenses { get; }
    public global::Dorbeza.CosmosV2.ProductVersionType? ProductVersionType { get; }
    public string? IconImageUrl { get; }
    public string? Title { get; }
    public string? CoverImageUrl { get; }
    public string? Description { get; }
    public global::Dorbeza.CosmosV2.State.ProductRatingInfoData? RatingInfo { get; }
    public global::Dorbeza.CosmosV2.State.ProductReviewData? CurrentUserReview { get; }
    /// <summary>
    /// LatestReviews is a list and CurrentUserReview a single item; both may be null.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductReviewData>? LatestReviews { get; }
    public string? ReleaseDate { get; }
    public string? ShortDescription { get; }
    public string? Author { get; }
}
