/*
 * Holds one element-pack product from a GraphQL response read through StrawberryShake, extending
 * the base product fields with card and cover media URLs, tags, previews of its own element type
 * and a latest-version string. Every value is fixed by the constructor and read through get-only
 * properties. Equality and hashing visit the same members. Members with paired null tests may be
 * absent, whereas __typename, Title, ReleaseDate, ShortDescription, LatestVersion and the other
 * directly used members must be set for comparison and hashing to succeed.
 */
using System;
using System.Linq;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Besides the shared product interfaces it implements IProductElementPackFull, so one object
    /// answers to the plain, element-pack and base shapes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_ProductElementPack : global::System.IEquatable<Product_Product_ProductElementPack>, IProduct_Product, IProductElementPackFull, IProductBaseFull
    {
        /// <summary>
        /// Stores each of the 23 arguments unchanged. The Tags and Previews lists keep the caller's
        /// references, so later changes to the underlying lists show through these properties.
        /// </summary>
        public Product_Product_ProductElementPack(string __typename, string coverImageUrl, string description, string iconImageUrl, string id, IProduct_Product_Partner partner, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, string title, IProduct_Product_RatingInfo ratingInfo, IProduct_Product_CurrentUserReview currentUserReview, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_LatestReviews> latestReviews, string eula, string releaseDate, string shortDescription, string userGuideUrl, string website, string cardImageUrl, string cardVideoUrl, string coverVideoUrl, global::System.Collections.Generic.IReadOnlyList<string> tags, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews_1> previews, string latestVersion)
        {
            this.__typename = __typename;
            CoverImageUrl = coverImageUrl;
            Description = description;
            IconImageUrl = iconImageUrl;
            Id = id;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            Title = title;
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
            Eula = eula;
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            UserGuideUrl = userGuideUrl;
            Website = website;
            CardImageUrl = cardImageUrl;
            CardVideoUrl = cardVideoUrl;
            CoverVideoUrl = coverVideoUrl;
            Tags = tags;
            Previews = previews;
            LatestVersion = latestVersion;
        }

        public string __typename { get; }

        public string CoverImageUrl { get; }

        public string Description { get; }

        public string IconImageUrl { get; }

        public string Id { get; }

        public IProduct_Product_Partner Partner { get; }

        public global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Licenses> Licenses { get; }

        public global::Dorbeza.CosmosV2.ProductVersionType ProductVersionType { get; }

        public string Title { get; }

        public IProduct_Product_RatingInfo RatingInfo { get; }

        public IProduct_Product_CurrentUserReview CurrentUserReview { get; }

        public global::System.Collections.Generic.IReadOnlyList<IProduct_Product_LatestReviews> LatestReviews { get; }

        public string Eula { get; }

        public string ReleaseDate { get; }

        public string ShortDescription { get; }

        public string UserGuideUrl { get; }

        public string Website { get; }

        /// <summary>
        /// The three media URLs (CardImageUrl, CardVideoUrl, CoverVideoUrl) are optional, and
        /// Equals and GetHashCode test each one for null before use.
        /// </summary>
        public string CardImageUrl { get; }

        public string CardVideoUrl { get; }

        public string CoverVideoUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<string> Tags { get; }

        /// <summary>
        /// Its elements are IProduct_Product_Previews_1, a type distinct from the previews held by
        /// the application and library products.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews_1> Previews { get; }

        /// <summary>
        /// LatestVersion is compared and hashed last, with no null test, so it must be non-null on
        /// any instance that is compared or hashed.
        /// </summary>
        public string LatestVersion { get; }

        /// <summary>
        /// A typed comparison that checks null, identity and exact runtime type before reading any
        /// member. Because it is virtual, a subclass can extend it.
        /// </summary>
        public virtual bool Equals(Product_Product_ProductElementPack? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Stops at the first differing member. The optional strings (Eula, UserGuideUrl,
            // Website and the three media URLs) and the two optional objects use paired null
            // tests, so null against null is equal and null against text is not. ReleaseDate,
            // ShortDescription and LatestVersion go straight to string.Equals, which returns false
            // when only the other side is null.
            return (__typename.Equals(other.__typename) && CoverImageUrl.Equals(other.CoverImageUrl) && Description.Equals(other.Description) && IconImageUrl.Equals(other.IconImageUrl) && Id.Equals(other.Id) && Partner.Equals(other.Partner) && ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && (ProductVersionType.Equals(other.ProductVersionType) && Title.Equals(other.Title)) && ((RatingInfo == null && other.RatingInfo == null) || (RatingInfo != null && RatingInfo.Equals(other.RatingInfo))) && ((CurrentUserReview == null && other.CurrentUserReview == null) || (CurrentUserReview != null && CurrentUserReview.Equals(other.CurrentUserReview))) && ComparisonHelper.SequenceEqual(LatestReviews, other.LatestReviews) && ((Eula == null && other.Eula == null) || (Eula != null && Eula.Equals(other.Eula))) && (ReleaseDate.Equals(other.ReleaseDate) && ShortDescription.Equals(other.ShortDescription)) && ((UserGuideUrl == null && other.UserGuideUrl == null) || (UserGuideUrl != null && UserGuideUrl.Equals(other.UserGuideUrl))) && ((Website == null && other.Website == null) || (Website != null && Website.Equals(other.Website))) && ((CardImageUrl == null && other.CardImageUrl == null) || (CardImageUrl != null && CardImageUrl.Equals(other.CardImageUrl))) && ((CardVideoUrl == null && other.CardVideoUrl == null) || (CardVideoUrl != null && CardVideoUrl.Equals(other.CardVideoUrl))) && ((CoverVideoUrl == null && other.CoverVideoUrl == null) || (CoverVideoUrl != null && CoverVideoUrl.Equals(other.CoverVideoUrl))) && (ComparisonHelper.SequenceEqual(Tags, other.Tags) && ComparisonHelper.SequenceEqual(Previews, other.Previews)) && LatestVersion.Equals(other.LatestVersion));
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail, because GetType() matched just above.
            return Equals((Product_Product_ProductElementPack)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets 397 times a large field hash wrap around instead of raising
            // OverflowException.
            unchecked
            {
                // The hash starts at 5, and each member is multiplied by 397 and XORed in. Two
                // members that both hash to 3 give 5 ^ 1191 ^ 1191 = 5, which shows that equal
                // contributions cancel.
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                hashCode ^= (397 * CoverImageUrl.GetHashCode());
                hashCode ^= (397 * Description.GetHashCode());
                hashCode ^= (397 * IconImageUrl.GetHashCode());
                hashCode ^= (397 * Id.GetHashCode());
                hashCode ^= (397 * Partner.GetHashCode());
                // A null Licenses or LatestReviews contributes nothing. Each list item is folded
                // in separately, and order is lost because XOR commutes.
                if (Licenses != null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= (397 * item.GetHashCode());
                    }
                }

                hashCode ^= (397 * ProductVersionType.GetHashCode());
                hashCode ^= (397 * Title.GetHashCode());
                if (RatingInfo != null)
                {
                    hashCode ^= (397 * RatingInfo.GetHashCode());
                }

                if (CurrentUserReview != null)
                {
                    hashCode ^= (397 * CurrentUserReview.GetHashCode());
                }

                if (LatestReviews != null)
                {
                    foreach (var item in LatestReviews)
                    {
                        hashCode ^= (397 * item.GetHashCode());
                    }
                }

                if (Eula != null)
                {
                    hashCode ^= (397 * Eula.GetHashCode());
                }

                hashCode ^= (397 * ReleaseDate.GetHashCode());
                hashCode ^= (397 * ShortDescription.GetHashCode());
                if (UserGuideUrl != null)
                {
                    hashCode ^= (397 * UserGuideUrl.GetHashCode());
                }

                if (Website != null)
                {
                    hashCode ^= (397 * Website.GetHashCode());
                }

                // Each media URL joins the hash only when present, matching the null-tolerant
                // comparison in Equals.
                if (CardImageUrl != null)
                {
                    hashCode ^= (397 * CardImageUrl.GetHashCode());
                }

                if (CardVideoUrl != null)
                {
                    hashCode ^= (397 * CardVideoUrl.GetHashCode());
                }

                if (CoverVideoUrl != null)
                {
                    hashCode ^= (397 * CoverVideoUrl.GetHashCode());
                }

                // Tags and Previews are looped with no null test, so a null list throws
                // NullReferenceException here. Unlike Licenses, they must be supplied.
                foreach (var item in Tags)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                foreach (var item in Previews)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                hashCode ^= (397 * LatestVersion.GetHashCode());
                return hashCode;
            }
        }
    }
}
