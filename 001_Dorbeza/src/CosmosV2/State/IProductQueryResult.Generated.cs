/*
 * Holds the product query's data as one ProductsResponseData, set in the constructor and
 * read-only. ProductQueryResultFactory.Create accepts only this info type and maps Products into a
 * ProductQueryResult.
 */
using System.Runtime.CompilerServices;
using StrawberryShake;
using System.Net.Http;

#nullable enable

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductQueryResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {

        public ProductQueryResultInfo(global::Dorbeza.CosmosV2.State.ProductsResponseData products)
        {
            Products = products;
        }

        public global::Dorbeza.CosmosV2.State.ProductsResponseData Products { get; }
    }
}
