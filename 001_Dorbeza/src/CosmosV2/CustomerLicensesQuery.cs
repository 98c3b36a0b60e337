/*
 * Sends one fixed GraphQL operation, named "CustomerLicenses", through an injected executor.
 * CustomerLicensesQueryDocument holds the operation text as UTF-8 bytes together with its hash,
 * and exposes them through one shared instance. CustomerLicensesQuery turns each ExecuteAsync call
 * into an OperationRequest that references that instance, then hands the request to the executor,
 * which produces the typed result. No variables are sent, so every call builds an equivalent
 * request.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerLicensesQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private so that Instance stays the only object of this type, and every request built
        /// below references that same object.
        /// </summary>
        private CustomerLicensesQueryDocument()
        {
        }

        public static CustomerLicensesQueryDocument Instance { get; } = new CustomerLicensesQueryDocument();

        /// <summary>
        /// Each read allocates a new array, so callers never share or mutate a stored buffer.
        /// ToString decodes these same bytes as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 67, 117, 115, 116, 111, 109, 101, 114, 76, 105, 99, 101, 110, 115,
            101, 115, 32, 123, 32, 99, 117, 115, 116, 111, 109, 101, 114, 95, 108, 105, 99, 101, 110, 115, 101,
            115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 112, 114, 111, 100, 117, 99,
            116, 73, 100, 32, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 32, 105, 100, 32, 99, 114,
            101, 97, 116, 101, 100, 68, 97, 116, 101, 32, 116, 121, 112, 101, 32, 101, 120, 112, 105, 114, 121,
            68, 97, 116, 101, 32, 115, 116, 97, 116, 117, 115, 32, 105, 115, 83, 117, 98, 115, 99, 114, 105,
            112, 116, 105, 111, 110, 32, 125, 32, 125
        };

        /// <summary>
        /// The hex value becomes the request id in CreateRequest. The first argument names the
        /// hashing algorithm the value belongs to.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "8ea35305d0c33ae6fb2e4c76376cf9713658e3a74205f01c6060f55e75ccdeca");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerLicensesQuery : global::Dorbeza.CosmosV2.ICustomerLicensesQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ICustomerLicensesResult> _operationExecutor;


        public CustomerLicensesQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ICustomerLicensesResult> operationExecutor)
        {
            // Rejects a null executor at construction, so ExecuteAsync never has to check it.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));

        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<ICustomerLicensesResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest();
            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context. The token is passed straight through, so cancellation is
            // handled by the executor.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            // The id, name and document all come from fixed values. With variables set to null,
            // the request differs only by which executor sends it.
            return new global::StrawberryShake.OperationRequest(
                id: CustomerLicensesQueryDocument.Instance.Hash.Value,
                name: "CustomerLicenses",
                document: CustomerLicensesQueryDocument.Instance,
                variables: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

    }
}
