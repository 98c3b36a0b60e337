/*
 * Immutable product record implementing IProductData that carries the common product fields: id,
 * type, partner, texts, image URLs, licenses, version type, rating and reviews. Every value is
 * passed to the constructor once and read back through get-only properties; nothing is computed.
 * Unlike ProductApplicationData and ProductPluginData, it has no asset list, platform props, EULA,
 * features or previews.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ProductApiData : global::Dorbeza.CosmosV2.State.IProductData
{
    /// <summary>
    /// Every parameter except __typename defaults to null, so a field the caller leaves out ends up
    /// the same as one passed explicitly as null.
    /// </summary>
    public ProductApiData(
        string __typename,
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
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductReviewData>? latestReviews = default)
    {
        // This is the only validation: a null __typename throws ArgumentNullException before any
        // property is set.
        this.__typename = __typename ?? throw new System.ArgumentNullException(nameof(__typename));
        Id = id;
        ProductType = productType;
        Partner = partner;
        Subtitle = subtitle;
        // The list reference is stored as passed, not copied, so the object shares whatever list
        // the caller supplied.
        Licenses = licenses;
        ProductVersionType = productVersionType;
        IconImageUrl = iconImageUrl;
        Title = title;
        CoverImageUrl = coverImageUrl;
        Description = description;
        RatingInfo = ratingInfo;
        CurrentUserReview = currentUserReview;
        LatestReviews = latestReviews;
    }

    public string __typename { get; }
    public string? Id { get; }
    public global::Dorbeza.CosmosV2.ProductType? ProductType { get; }
    public global::Dorbeza.CosmosV2.State.PartnerInfoData? Partner { get; }
    public string? Subtitle { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.IProductLicenseData>? Licenses { get; }
    public global::Dorbeza.CosmosV2.ProductVersionType? ProductVersionType { get; }
    public string? IconImageUrl { get; }
    public string? Title { get; }
    public string? CoverImageUrl { get; }
    public string? Description { get; }
    public global::Dorbeza.CosmosV2.State.ProductRatingInfoData? RatingInfo { get; }
    /// <summary>
    /// CurrentUserReview is a single review, while LatestReviews is a list; both may be null.
    /// </summary>
    public global::Dorbeza.CosmosV2.State.ProductReviewData? CurrentUserReview { get; }
    public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductReviewData>? LatestReviews { get; }
}
