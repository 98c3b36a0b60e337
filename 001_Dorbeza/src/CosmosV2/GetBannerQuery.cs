/*
 * Sends a fixed GraphQL operation, named "GetBanner", and returns its typed result.
 * GetBannerQueryDocument stores the operation bytes and hash behind one shared instance.
 * GetBannerQuery keeps only the injected executor. Each ExecuteAsync call builds an
 * OperationRequest from the document's hash, name and instance, then awaits the executor.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Returns the active banner of the Windows platform, or null when none is active.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IGetBannerQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Takes no operation inputs, only a cancellation token, which is forwarded to the
        /// executor.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IGetBannerResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetBannerQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private so that all requests use the single static Instance.
        /// </summary>
        private GetBannerQueryDocument()
        {
        }

        public static GetBannerQueryDocument Instance { get; } = new GetBannerQueryDocument();

        /// <summary>
        /// This array is rebuilt on every access. ToString decodes the same bytes as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 71, 101, 116, 66, 97, 110, 110, 101, 114, 32, 123, 32, 98, 97, 110,
            110, 101, 114, 115, 95, 103, 101, 116, 65, 99, 116, 105, 118, 101, 66, 97, 110, 110, 101, 114, 40,
            112, 108, 97, 116, 102, 111, 114, 109, 58, 32, 87, 73, 78, 68, 79, 87, 83, 41, 32, 123, 32, 95, 95,
            116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 110, 97, 109, 101, 32, 116, 121, 112, 101,
            32, 112, 111, 115, 105, 116, 105, 111, 110, 32, 105, 115, 80, 101, 114, 115, 105, 115, 116, 101,
            110, 116, 32, 98, 97, 110, 110, 101, 114, 84, 105, 116, 108, 101, 32, 123, 32, 95, 95, 116, 121,
            112, 101, 110, 97, 109, 101, 32, 99, 111, 108, 111, 114, 32, 116, 101, 120, 116, 32, 125, 32, 98,
            97, 110, 110, 101, 114, 68, 101, 115, 99, 114, 105, 112, 116, 105, 111, 110, 32, 123, 32, 95, 95,
            116, 121, 112, 101, 110, 97, 109, 101, 32, 99, 111, 108, 111, 114, 32, 116, 101, 120, 116, 32, 125,
            32, 105, 109, 97, 103, 101, 83, 114, 99, 32, 98, 97, 99, 107, 103, 114, 111, 117, 110, 100, 67, 111,
            108, 111, 114, 32, 99, 116, 97, 84, 101, 120, 116, 32, 99, 116, 97, 85, 114, 108, 32, 115, 116, 97,
            114, 116, 68, 97, 116, 101, 32, 101, 110, 100, 68, 97, 116, 101, 32, 125, 32, 125
        };

        /// <summary>
        /// CreateRequest sends this value as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "905b64840d68d88e0e16b8096f0e7c4469ecdf65e0fddb21a9dfe0c0f8551d5a");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetBannerQuery : global::Dorbeza.CosmosV2.IGetBannerQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IGetBannerResult> _operationExecutor;

        public GetBannerQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IGetBannerResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor throws ArgumentNullException at construction.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IGetBannerResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest();
            // ConfigureAwait(false) avoids resuming on the caller's synchronization context after
            // the executor finishes.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            // The request is built without a variables argument, so it carries only the id, name,
            // document and the default strategy.
            return new global::StrawberryShake.OperationRequest(
                id: GetBannerQueryDocument.Instance.Hash.Value,
                name: "GetBanner",
                document: GetBannerQueryDocument.Instance,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }
    }
}
