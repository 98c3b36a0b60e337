/*
 * Carries the data for one BetaProducts operation result, a single ProductsSearchResultData
 * record, through StrawberryShake's IOperationResultDataInfo contract so that
 * BetaProductsResultFactory can build the public BetaProductsResult from it.
 */
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class BetaProductsResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public BetaProductsResultInfo(global::Dorbeza.CosmosV2.State.ProductsSearchResultData customer_BetaProducts_Search)
        {
            Customer_betaProducts_search = customer_BetaProducts_Search;
        }

        public global::Dorbeza.CosmosV2.State.ProductsSearchResultData Customer_betaProducts_search { get; }
    }
}
