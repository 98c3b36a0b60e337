/*
 * Holds one application product from a GraphQL response read through StrawberryShake, adding asset
 * lists, per-platform property objects, features, previews and several text fields to the base
 * product fields. It is immutable: the constructor sets every property once, and nothing writes to
 * them afterwards. Equality and the hash walk the same members in the same order, so separately
 * built objects with equal content compare equal. Some members may be null and are handled by
 * explicit null tests, while others are used directly and must be present.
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
    /// The three product interfaces let one instance serve code that expects the plain product, the
    /// full application shape or the shared base shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_ProductApplication : global::System.IEquatable<Product_Product_ProductApplication>, IProduct_Product, IProductApplicationFull, IProductBaseFull
    {
        /// <summary>
        /// Assigns each of the 23 arguments straight to its property. Nothing is validated, and
        /// lists such as AppAssets, Features and Previews are held by reference, not copied.
        /// </summary>
        public Product_Product_ProductApplication(string __typename, string coverImageUrl, string description, string iconImageUrl, string id, IProduct_Product_Partner partner, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, string title, IProduct_Product_RatingInfo ratingInfo, IProduct_Product_CurrentUserReview currentUserReview, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_LatestReviews> latestReviews, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_AppAssets> appAssets, IProduct_Product_WinProps winProps, IProduct_Product_MacProps macProps, string eula, global::System.Collections.Generic.IReadOnlyList<string> features, string releaseDate, string shortDescription, string userGuideUrl, string website, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews> previews, string whatIsNew)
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
            AppAssets = appAssets;
            WinProps = winProps;
            MacProps = macProps;
            Eula = eula;
            Features = features;
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            UserGuideUrl = userGuideUrl;
            Website = website;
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

        public global::System.Collections.Generic.IReadOnlyList<IProduct_Product_AppAssets> AppAssets { get; }

        public IProduct_Product_WinProps WinProps { get; }

        public IProduct_Product_MacProps MacProps { get; }

        public string Eula { get; }

        public global::System.Collections.Generic.IReadOnlyList<string> Features { get; }

        /// <summary>
        /// ReleaseDate is kept as a string rather than a parsed date, so equality is an exact text
        /// match. It is compared and hashed without a null test and must be set.
        /// </summary>
        public string ReleaseDate { get; }

        public string ShortDescription { get; }

        public string UserGuideUrl { get; }

        public string Website { get; }

        /// <summary>
        /// Its elements are IProduct_Product_Previews, a different element type from the previews
        /// in the element-pack and library products.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Previews> Previews { get; }

        public string WhatIsNew { get; }

        /// <summary>
        /// Rejects null, returns true at once for the same reference, and requires identical
        /// runtime types, so a derived instance never equals this one.
        /// </summary>
        public virtual bool Equals(Product_Product_ProductApplication? other)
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

            // Members fall into two groups. Those guarded by paired null tests (RatingInfo,
            // CurrentUserReview, WinProps, MacProps, Eula, UserGuideUrl, Website, WhatIsNew) count
            // two nulls as equal and a null on this side against a value as unequal. The rest,
            // such as Title, ReleaseDate and ShortDescription, are called directly and throw
            // NullReferenceException if null on this side. The chain stops at the first mismatch.
            return (__typename.Equals(other.__typename) && CoverImageUrl.Equals(other.CoverImageUrl) && Description.Equals(other.Description) && IconImageUrl.Equals(other.IconImageUrl) && Id.Equals(other.Id) && Partner.Equals(other.Partner) && ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && (ProductVersionType.Equals(other.ProductVersionType) && Title.Equals(other.Title)) && ((RatingInfo == null && other.RatingInfo == null) || (RatingInfo != null && RatingInfo.Equals(other.RatingInfo))) && ((CurrentUserReview == null && other.CurrentUserReview == null) || (CurrentUserReview != null && CurrentUserReview.Equals(other.CurrentUserReview))) && ComparisonHelper.SequenceEqual(LatestReviews, other.LatestReviews) && ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets) && ((WinProps == null && other.WinProps == null) || (WinProps != null && WinProps.Equals(other.WinProps))) && ((MacProps == null && other.MacProps == null) || (MacProps != null && MacProps.Equals(other.MacProps))) && ((Eula == null && other.Eula == null) || (Eula != null && Eula.Equals(other.Eula))) && (ComparisonHelper.SequenceEqual(Features, other.Features) && ReleaseDate.Equals(other.ReleaseDate) && ShortDescription.Equals(other.ShortDescription)) && ((UserGuideUrl == null && other.UserGuideUrl == null) || (UserGuideUrl != null && UserGuideUrl.Equals(other.UserGuideUrl))) && ((Website == null && other.Website == null) || (Website != null && Website.Equals(other.Website))) && ComparisonHelper.SequenceEqual(Previews, other.Previews) && ((WhatIsNew == null && other.WhatIsNew == null) || (WhatIsNew != null && WhatIsNew.Equals(other.WhatIsNew))));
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
            return Equals((Product_Product_ProductApplication)obj);
        }

        public override int GetHashCode()
        {
            // A product of 397 and a field hash may overflow, and unchecked lets it wrap instead
            // of raising OverflowException.
            unchecked
            {
                // The hash starts at 5, and each member adds 397 times its hash by XOR. With a
                // member hash of 2, 397 * 2 = 794, and 5 ^ 794 = 799.
                var hashCode = 5;
                hashCode ^= (397 * __typename.GetHashCode());
                hashCode ^= (397 * CoverImageUrl.GetHashCode());
                hashCode ^= (397 * Description.GetHashCode());
                hashCode ^= (397 * IconImageUrl.GetHashCode());
                hashCode ^= (397 * Id.GetHashCode());
                hashCode ^= (397 * Partner.GetHashCode());
                // Licenses and LatestReviews are skipped when null. Their items are XORed in one
                // by one, so item order does not change the hash.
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

                // Unlike Licenses above, AppAssets is looped without a null test, so hashing needs
                // it to be a list, even an empty one. Features and Previews below follow the same
                // pattern.
                foreach (var item in AppAssets)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                // Optional members such as WinProps, MacProps and Eula add nothing when null,
                // matching the way Equals treats two nulls as equal.
                if (WinProps != null)
                {
                    hashCode ^= (397 * WinProps.GetHashCode());
                }

                if (MacProps != null)
                {
                    hashCode ^= (397 * MacProps.GetHashCode());
                }

                if (Eula != null)
                {
                    hashCode ^= (397 * Eula.GetHashCode());
                }

                foreach (var item in Features)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                // ReleaseDate and ShortDescription are hashed without null tests, mirroring their
                // direct use in Equals.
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

                foreach (var item in Previews)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }

                if (WhatIsNew != null)
                {
                    hashCode ^= (397 * WhatIsNew.GetHashCode());
                }

                return hashCode;
            }
        }
    }
}
