using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteProductReviewResultFactory 
        : global::StrawberryShake.IOperationResultDataFactory<DeleteProductReviewResult>
    {
        public DeleteProductReviewResultFactory()
        {
        }

        public DeleteProductReviewResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, 
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is DeleteProductReviewResultInfo typedDataInfo)
            {
                return new global::Dorbeza.CosmosV2.DeleteProductReviewResult(
                    typedDataInfo.ProductReviews_deleteCustomerReview);

            }

            throw new global::System.ArgumentException("DeleteProductReviewResultInfo expected.");
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteProductReviewResultInfo 
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public DeleteProductReviewResultInfo(bool? productReviews_DeleteCustomerReview)
        {
            ProductReviews_deleteCustomerReview = productReviews_DeleteCustomerReview;
        }
        public bool? ProductReviews_deleteCustomerReview { get; }
    }
}
