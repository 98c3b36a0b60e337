/*
 * Sends a fixed GraphQL operation, named "Devices", that has no variables. DevicesQueryDocument
 * keeps the operation bytes and hash behind a single static instance. DevicesQuery builds a
 * request pointing at that instance on each ExecuteAsync call and awaits the injected executor for
 * the typed result.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DevicesQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private so that callers use the static Instance.
        /// </summary>
        private DevicesQueryDocument()
        {
        }

        public static DevicesQueryDocument Instance { get; } = new DevicesQueryDocument();

        /// <summary>
        /// A fresh byte array is allocated on each access. ToString turns the same bytes into a
        /// UTF-8 string.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 68, 101, 118, 105, 99, 101, 115, 32, 123, 32, 99, 117, 115, 116, 111,
            109, 101, 114, 95, 103, 101, 116, 68, 101, 118, 105, 99, 101, 115, 32, 123, 32, 95, 95, 116, 121,
            112, 101, 110, 97, 109, 101, 32, 105, 115, 65, 99, 116, 105, 118, 101, 32, 125, 32, 125
        };

        /// <summary>
        /// This value is sent as the request id by CreateRequest.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "7f38d9a5a36608ce42f746ded3d478eda96ba3a15a2a0fe124b621fb1e1cd0cb");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DevicesQuery : global::Dorbeza.CosmosV2.IDevicesQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IDevicesResult> _operationExecutor;


        public DevicesQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IDevicesResult> operationExecutor)
        {
            // Construction fails on a null executor, so later calls can use the field directly.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));

        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IDevicesResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest();
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            // Without variables, each call yields a request with the same id, name and document.
            // The only per-call input is the cancellation token.
            return new global::StrawberryShake.OperationRequest(
                id: DevicesQueryDocument.Instance.Hash.Value,
                name: "Devices",
                document: DevicesQueryDocument.Instance,
                variables: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

    }
}
