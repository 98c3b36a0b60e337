/*
 * Wraps one product pages configuration value as StrawberryShake operation result data, stored
 * once when the object is built.
 */
using System.CodeDom.Compiler;
using Dorbeza.CosmosV2.State;

namespace Dorbeza.CosmosV2.State;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class ValvaRenPageResultInfo
    : global::StrawberryShake.IOperationResultDataInfo
{

    public ValvaRenPageResultInfo(
        global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData product_Pages_Configuration)
    {
        Product_pages_configuration = product_Pages_Configuration;
    }
    /// <summary>
    /// Get-only with no null check, so it holds whatever the constructor received, null included.
    /// </summary>
    public global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData Product_pages_configuration
    { get; }

}
