/*
 * Holds one home page operation result as a read-only value for StrawberryShake, storing the
 * product pages configuration data once through the constructor.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using StrawberryShake;
using Dorbeza.CosmosV2;

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class HomePageResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public HomePageResultInfo(global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData product_Pages_Configuration)
        {
            // The argument is stored without a null check, so a null value stays null in the
            // property.
            Product_pages_configuration = product_Pages_Configuration;
        }

        public global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData Product_pages_configuration { get; }
    }
}
