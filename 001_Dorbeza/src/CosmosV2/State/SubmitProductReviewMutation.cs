using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class SubmitProductReviewResultFactory 
        : global::StrawberryShake.IOperationResultDataFactory<SubmitProductReviewResult>
    {
        public SubmitProductReviewResultFactory()
        {
        }

        public SubmitProductReviewResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, 
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is SubmitProductReviewResultInfo typedDataInfo)
            {
                return new global::Dorbeza.CosmosV2.SubmitProductReviewResult(
                    typedDataInfo.ProductReviews_submit);

            }

            throw new global::System.ArgumentException("SubmitProductReviewResultInfo expected.");
        }
    }

    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class SubmitProductReviewResultInfo 
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public SubmitProductReviewResultInfo(bool? productReviews_Submit)
        {
            ProductReviews_submit = productReviews_Submit;
        }
        public bool? ProductReviews_submit { get; }
    }
}
