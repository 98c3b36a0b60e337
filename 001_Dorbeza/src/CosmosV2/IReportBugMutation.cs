#nullable enable

namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.7.0")]
    public interface IReportBugMutation
        : StrawberryShake.IOperationRequestFactory
    {
        System.Threading.Tasks.Task<StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IReportBugResult>> ExecuteAsync(string message, Dorbeza.CosmosV2.SystemInfoInput systemInfo, Dorbeza.CosmosV2.ProductRefInput? optionalProduct, string? optionalLicense, System.Collections.Generic.IReadOnlyList<string>? attachmentFilePaths, System.Threading.CancellationToken cancellationToken = default);
    }
}
