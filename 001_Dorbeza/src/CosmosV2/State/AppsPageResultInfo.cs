using System.Text.Json;

namespace Dorbeza.CosmosV2.State
{
    /// <summary>
    /// Result information for the AppsPage query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial class AppsPageResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Initializes a new instance of <see cref="AppsPageResultInfo"/>.
        /// </summary>
        public AppsPageResultInfo(global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData product_Pages_Configuration)
        {
            // The value is stored exactly as passed; no null check is made, so a null
            // configuration from the caller stays null here.
            Product_pages_configuration = product_Pages_Configuration;
        }

        /// <summary>
        /// Read-only after construction, so the result data cannot change once built.
        /// </summary>
        public global::Dorbeza.CosmosV2.State.ProductPagesConfigurationData Product_pages_configuration { get; }
    }
}
