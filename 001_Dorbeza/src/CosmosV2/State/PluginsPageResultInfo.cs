/*
 * Holds a plugins page operation's result data as one product pages configuration value, which the
 * constructor stores and the read-only property exposes unchanged.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class PluginsPageResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public PluginsPageResultInfo(
            global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData product_Pages_Configuration)
        {
            // The argument is stored as given, with no null check, so a null argument leaves the
            // property null.
            Product_pages_configuration = product_Pages_Configuration;
        }

        public global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData Product_pages_configuration { get; }
    }
}
