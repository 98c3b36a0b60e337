/*
 * Holds one library product from a GraphQL response read through StrawberryShake, adding Eula,
 * features, version and release strings, an optional download size and library-specific previews
 * to the base product fields. Properties are get-only and set once in the constructor, so an
 * instance is a fixed snapshot. Equals and GetHashCode walk the same members in the same order, so
 * instances built from equal data compare equal. Members with explicit null tests may be missing,
 * but the others, including the Features and Previews lists, must be present for hashing to
 * succeed.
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
    /// IProductLibraryFull joins the shared product interfaces, so the same object can be handled
    /// as a plain, library or base product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_ProductLibrary : global::System.IEquatable<Product_Product_ProductLibrary>, IProduct_Product, IProductLibraryFull, IProductBaseFull
    {
        /// <summary>
        /// Assigns all 22 arguments without checks, keeping lists by reference. downloadSize is the
        /// only parameter declared with ?, so null here means that no size was supplied.
        /// </summary>
        public Product_Product_ProductLibrary(string __typename, string coverImageUrl, string description, string iconImageUrl, string id, IProduct_Product_Partner partner, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, string title, IProduct_Product_RatingInfo ratingInfo, IProduct_Product_CurrentUserReview currentUserReview, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_LatestReviews> latestReviews, string eula, global::System.Collections.Generic.IReadOnlyList<string> features, string latestVersion, string releaseDate, string shortDescription, string userGuideUrl, string website, double? downloadSize, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews_2> previews, string whatIsNew)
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
            Features = features;
            LatestVersion = latestVersion;
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            UserGuideUrl = userGuideUrl;
            Website = website;
            DownloadSize = downloadSize;
            Previews = previews;
            WhatIsNew = whatIsNew;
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

        public global::System.Collections.Generic.IReadOnlyList<string> Features { get; }

        public string LatestVersion { get; }

        public string ReleaseDate { get; }

        public string ShortDescription { get; }

        public string UserGuideUrl { get; }

        public string Website { get; }

        public double? DownloadSize { get; }

        public global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews_2> Previews { get; }

        public string WhatIsNew { get; }

        /// <summary>
        /// Filters out null, identity and mismatched runtime types before touching any member.
        /// Because it is virtual, a subclass can add its own members.
        /// </summary>
        public virtual bool Equals(Product_Product_ProductLibrary? other)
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

            // Stops at the first mismatch. DownloadSize goes through object.Equals, which boxes
            // both nullable values. Two nulls are equal, a null against a number is not, and two
            // numbers are compared with double.Equals, so NaN equals NaN, unlike with ==. Optional
            // strings and objects use paired null tests, while LatestVersion, ReleaseDate and
            // ShortDescription are called directly.
            return (__typename.Equals(other.__typename) && CoverImageUrl.Equals(other.CoverImageUrl) && Description.Equals(other.Description) && IconImageUrl.Equals(other.IconImageUrl) && Id.Equals(other.Id) && Partner.Equals(other.Partner) && ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && (ProductVersionType.Equals(other.ProductVersionType) && Title.Equals(other.Title)) && ((RatingInfo == null && other.RatingInfo == null) || (RatingInfo != null && RatingInfo.Equals(other.RatingInfo))) && ((CurrentUserReview == null && other.CurrentUserReview == null) || (CurrentUserReview != null && CurrentUserReview.Equals(other.CurrentUserReview))) && ComparisonHelper.SequenceEqual(LatestReviews, other.LatestReviews) && ((Eula == null && other.Eula == null) || (Eula != null && Eula.Equals(other.Eula))) && (ComparisonHelper.SequenceEqual(Features, other.Features) && LatestVersion.Equals(other.LatestVersion) && ReleaseDate.Equals(other.ReleaseDate) && ShortDescription.Equals(other.ShortDescription)) && ((UserGuideUrl == null && other.UserGuideUrl == null) || (UserGuideUrl != null && UserGuideUrl.Equals(other.UserGuideUrl))) && ((Website == null && other.Website == null) || (Website != null && Website.Equals(other.Website))) && (global::System.Object.Equals(DownloadSize, other.DownloadSize) && ComparisonHelper.SequenceEqual(Previews, other.Previews)) && ((WhatIsNew == null && other.WhatIsNew == null) || (WhatIsNew != null && WhatIsNew.Equals(other.WhatIsNew))));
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

            // The cast cannot fail, because the runtime types were just found equal.
            return Equals((Product_Product_ProductLibrary)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the 397 multiplications wrap instead of raising OverflowException.
            unchecked
            {
                // The hash starts at 5, and each member adds 397 times its hash by XOR. A member
                // hashing to 1 turns 5 into 392, and a second member hashing to 1 turns it back to
                // 5.
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                hashCode ^= (397 * CoverImageUrl.GetHashCode());
                hashCode ^= (397 * Description.GetHashCode());
                hashCode ^= (397 * IconImageUrl.GetHashCode());
                hashCode ^= (397 * Id.GetHashCode());
                hashCode ^= (397 * Partner.GetHashCode());
                // Licenses and LatestReviews are skipped entirely when null. Otherwise every item
                // is mixed in, regardless of position.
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

                // Features is looped without a null test, unlike Licenses, so it must be a list,
                // even an empty one, whenever the object is hashed. Previews below has the same
                // requirement.
                foreach (var item in Features)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                hashCode ^= (397 * LatestVersion.GetHashCode());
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

                // A null DownloadSize adds nothing. A present size contributes 397 times the
                // double's own hash, so two instances with a size of 2.5 get the same
                // contribution.
                if (DownloadSize != null)
                {
                    hashCode ^= (397 * DownloadSize.GetHashCode());
                }

                foreach (var item in Previews)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                // WhatIsNew is optional, like UserGuideUrl and Website: it is skipped here when
                // null and compared with paired null tests in Equals.
                if (WhatIsNew != null)
                {
                    hashCode ^= (397 * WhatIsNew.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
