using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductReviewsResultFactory 
        : global::StrawberryShake.IOperationResultDataFactory<ProductReviewsResult>
    {
        public ProductReviewsResultFactory()
        {
        }

        public ProductReviewsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, 
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is ProductReviewsResultInfo typedDataInfo)
            {
                    return new global::Dorbeza.CosmosV2.ProductReviewsResult(
                    MapNonNullableIProductReviews_ProductReviews_search(typedDataInfo.ProductReviews_search));

            }

            throw new global::System.ArgumentException("ProductReviewsResultInfo expected.");
        }

        private global::Dorbeza.CosmosV2.IProductReviews_ProductReviews_search MapNonNullableIProductReviews_ProductReviews_search(global::Dorbeza.CosmosV2.State.ProductReviewsSearchResultData data)
        {
                
        
            global::Dorbeza.CosmosV2.IProductReviews_ProductReviews_search returnValue = null!;
            if(data.__typename.Equals("ProductReviewsSearchResult", global::System.StringComparison.Ordinal))
            {
                returnValue = 
                    new global::Dorbeza.CosmosV2.ProductReviews_ProductReviews_search_ProductReviewsSearchResult(
                    MapNonNullableIProductReviews_ProductReviews_search_ItemsNonNullableArray(
                    data.Items ?? throw new global::System.ArgumentNullException()),
                    data.TotalCount ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }
            
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IProductReviews_ProductReviews_search_Items> MapNonNullableIProductReviews_ProductReviews_search_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ProductReviewData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IProductReviews_ProductReviews_search_Items>();
            foreach(var elem in list)
            {
                retList.Add(MapNonNullableIProductReviews_ProductReviews_search_Items(elem));
            }
            return retList;
        }

        private global::Dorbeza.CosmosV2.IProductReviews_ProductReviews_search_Items MapNonNullableIProductReviews_ProductReviews_search_Items(global::Dorbeza.CosmosV2.State.ProductReviewData data)
        {
                
        
            global::Dorbeza.CosmosV2.IProductReviews_ProductReviews_search_Items returnValue = null!;
            if(data.__typename.Equals("ProductReview", global::System.StringComparison.Ordinal))
            {
                if(data.Id is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if(data.Rating is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                returnValue = 
                    new global::Dorbeza.CosmosV2.ProductReviews_ProductReviews_search_Items_ProductReview(
                    data.Id,
                    data.ReviewTitle,
                    data.ReviewText,
                    data.Rating.Value,
                    data.CreatedDate ?? throw new global::System.ArgumentNullException(),
                    data.EditedDate,
                    data.CustomerId ?? throw new global::System.ArgumentNullException(),
                    data.CustomerName,
                    data.IsCurrentCustomer,
                    data.ProductVersion,
                    MapIProduct_Product_CurrentUserReview_PartnerResponse(data.PartnerResponse));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }

        private global::Dorbeza.CosmosV2.IProduct_Product_CurrentUserReview_PartnerResponse? MapIProduct_Product_CurrentUserReview_PartnerResponse(global::Dorbeza.CosmosV2.State.ProductReviewPartnerResponseData? data)
        {
                
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IProduct_Product_CurrentUserReview_PartnerResponse returnValue = null!;
            if(data?.__typename.Equals("ProductReviewPartnerResponse", global::System.StringComparison.Ordinal) == true)
            {
                returnValue = 
                    new global::Dorbeza.CosmosV2.Product_Product_CurrentUserReview_PartnerResponse_ProductReviewPartnerResponse(
                    data.ResponseText ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return returnValue;
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductReviewsResultInfo 
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public ProductReviewsResultInfo(global::Dorbeza.CosmosV2.State.ProductReviewsSearchResultData productReviews_Search)
        {
            ProductReviews_search = productReviews_Search;
        }
        public global::Dorbeza.CosmosV2.State.ProductReviewsSearchResultData ProductReviews_search { get; }
    }
}
