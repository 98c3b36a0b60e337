/*
 * Carries the elements-page operation's data as one ProductPagesConfigurationData, fixed at
 * construction and exposed read-only. ProductQueryResultFactory.Create does not accept this info
 * type and throws ArgumentException when given one.
 */
using System.Runtime.CompilerServices;
using StrawberryShake;
using System.Net.Http;

#nullable enable

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ElementsPageResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {

        public ElementsPageResultInfo(global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData product_Pages_Configuration)
        {
            Product_pages_configuration = product_Pages_Configuration;
        }

        public global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData Product_pages_configuration { get; }
    }
}
