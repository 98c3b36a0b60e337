using System;
using StrawberryShake;

namespace Dorbeza.CosmosV2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductReview_ProductReviews_currentCustomerReview_ProductReview : System.IEquatable<GetProductReview_ProductReviews_currentCustomerReview_ProductReview>, IGetProductReview_ProductReviews_currentCustomerReview, IProductReview
    {
        public GetProductReview_ProductReviews_currentCustomerReview_ProductReview(string id, string reviewTitle, string reviewText, ProductRating rating, string createdDate, string editedDate, string customerId, string customerName, bool? isCurrentCustomer, string productVersion, IProduct_Product_CurrentUserReview_PartnerResponse partnerResponse)
        {
            Id = id;
            ReviewTitle = reviewTitle;
            ReviewText = reviewText;
            Rating = rating;
            CreatedDate = createdDate;
            EditedDate = editedDate;
            CustomerId = customerId;
            CustomerName = customerName;
            IsCurrentCustomer = isCurrentCustomer;
            ProductVersion = productVersion;
            PartnerResponse = partnerResponse;
        }

        public string Id { get; }

        public string ReviewTitle { get; }

        public string ReviewText { get; }

        public ProductRating Rating { get; }

        public string CreatedDate { get; }

        public string EditedDate { get; }

        public string CustomerId { get; }

        public string CustomerName { get; }

        public bool? IsCurrentCustomer { get; }

        public string ProductVersion { get; }

        public IProduct_Product_CurrentUserReview_PartnerResponse PartnerResponse { get; }

        public virtual bool Equals(GetProductReview_ProductReviews_currentCustomerReview_ProductReview? other)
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

            return Id.Equals(other.Id) &&
                (ReviewTitle != null || other.ReviewTitle == null)  &&
                (ReviewTitle == null || ReviewTitle.Equals(other.ReviewTitle)) &&
                (ReviewText != null || other.ReviewText == null)  &&
                (ReviewText == null || ReviewText.Equals(other.ReviewText)) &&
                Rating.Equals(other.Rating) &&
                CreatedDate.Equals(other.CreatedDate) &&
                (EditedDate != null || other.EditedDate == null)  &&
                (EditedDate == null || EditedDate.Equals(other.EditedDate)) &&
                CustomerId.Equals(other.CustomerId) &&
                (CustomerName != null || other.CustomerName == null)  &&
                (CustomerName == null || CustomerName.Equals(other.CustomerName)) &&
                Equals(IsCurrentCustomer, other.IsCurrentCustomer) &&
                (ProductVersion != null || other.ProductVersion == null)  &&
                (ProductVersion == null || ProductVersion.Equals(other.ProductVersion)) &&
                (PartnerResponse != null || other.PartnerResponse == null)  &&
                (PartnerResponse == null || PartnerResponse.Equals(other.PartnerResponse));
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

            return Equals((GetProductReview_ProductReviews_currentCustomerReview_ProductReview)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                            int hashCode = 5;
            hashCode ^= Id.GetHashCode() * 397;
            if (ReviewTitle != null)
            {
                hashCode ^= ReviewTitle.GetHashCode() * 397;
            }
            if (ReviewText != null)
            {
                hashCode ^= ReviewText.GetHashCode() * 397;
            }
            hashCode ^= Rating.GetHashCode() * 397;
            hashCode ^= CreatedDate.GetHashCode() * 397;
            if (EditedDate != null)
            {
                hashCode ^= EditedDate.GetHashCode() * 397;
            }
            hashCode ^= CustomerId.GetHashCode() * 397;
            if (CustomerName != null)
            {
                hashCode ^= CustomerName.GetHashCode() * 397;
            }
            if (IsCurrentCustomer != null)
            {
                hashCode ^= IsCurrentCustomer.GetHashCode() * 397;
            }
            if (ProductVersion != null)
            {
                hashCode ^= ProductVersion.GetHashCode() * 397;
            }
            if (PartnerResponse != null)
            {
                hashCode ^= PartnerResponse.GetHashCode() * 397;
            }
                return hashCode;
            }
        }
    }
}
