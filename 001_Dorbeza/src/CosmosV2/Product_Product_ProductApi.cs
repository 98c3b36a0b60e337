/*
 * Holds one API-kind product from a GraphQL response, read through the StrawberryShake client, as
 * an immutable value in which the constructor sets every get-only property once. Equals and
 * GetHashCode visit the same members in the same order, so two instances built separately from the
 * same data compare equal.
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
    /// Implementing IEquatable lets generic collections call the typed Equals directly. The other
    /// two interfaces let the same object be passed wherever either product shape is expected.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_ProductApi : global::System.IEquatable<Product_Product_ProductApi>, IProduct_Product, IProductBaseFull
    {
        /// <summary>
        /// Stores each argument as given, with no validation or copying, so the two lists stay the
        /// caller's references. Null is accepted here, yet Equals and GetHashCode call methods on
        /// __typename, CoverImageUrl, Description, IconImageUrl, Id, Partner and Title directly, so
        /// those must be non-null for equality and hashing to work.
        /// </summary>
        public Product_Product_ProductApi(string __typename, string coverImageUrl, string description, string iconImageUrl, string id, IProduct_Product_Partner partner, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_Licenses> licenses, global::Dorbeza.CosmosV2.ProductVersionType productVersionType, string title, IProduct_Product_RatingInfo ratingInfo, IProduct_Product_CurrentUserReview currentUserReview, global::System.Collections.Generic.IReadOnlyList<IProduct_Product_LatestReviews> latestReviews)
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

        public virtual bool Equals(Product_Product_ProductApi? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparing exact runtime types, not mere assignability, keeps a derived-class
            // instance from equalling a base instance with the same fields, so a.Equals(b) and
            // b.Equals(a) agree.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The && chain stops at the first mismatch. RatingInfo and CurrentUserReview may be
            // null: two nulls count as equal, and a null on this side against a value counts as
            // unequal. The remaining single members are called with no null test.
            return (__typename.Equals(other.__typename) && CoverImageUrl.Equals(other.CoverImageUrl) && Description.Equals(other.Description) && IconImageUrl.Equals(other.IconImageUrl) && Id.Equals(other.Id) && Partner.Equals(other.Partner) && ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && (ProductVersionType.Equals(other.ProductVersionType) && Title.Equals(other.Title)) && ((RatingInfo == null && other.RatingInfo == null) || (RatingInfo != null && RatingInfo.Equals(other.RatingInfo))) && ((CurrentUserReview == null && other.CurrentUserReview == null) || (CurrentUserReview != null && CurrentUserReview.Equals(other.CurrentUserReview))) && ComparisonHelper.SequenceEqual(LatestReviews, other.LatestReviews));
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
            return Equals((Product_Product_ProductApi)obj);
        }

        public override int GetHashCode()
        {
            // Multiplying a field hash by 397 can exceed the int range, and unchecked makes it
            // wrap instead of raising OverflowException.
            unchecked
            {
                var hashCode = 5;
                // Each member is scaled by 397 and XORed in. For example, if __typename hashed to
                // 1, then 5 ^ 397 gives 392.
                hashCode ^= (397 * __typename.GetHashCode());
                hashCode ^= (397 * CoverImageUrl.GetHashCode());
                hashCode ^= (397 * Description.GetHashCode());
                hashCode ^= (397 * IconImageUrl.GetHashCode());
                hashCode ^= (397 * Id.GetHashCode());
                hashCode ^= (397 * Partner.GetHashCode());
                // A null list adds nothing. XOR ignores order, so the same licenses in another
                // order give the same hash, and two equal items cancel: with item hash 1, 392 ^
                // 397 returns to 5.
                if (Licenses != null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= (397 * item.GetHashCode());
                    }
                }

                hashCode ^= (397 * ProductVersionType.GetHashCode());
                hashCode ^= (397 * Title.GetHashCode());
                // RatingInfo and CurrentUserReview are skipped here when null, which matches the
                // two-null case in Equals.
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

                return hashCode;
            }
        }
    }
}
