/*
 * Sends one fixed GraphQL operation, named "CustomerProfile", and returns its typed result. The
 * document class keeps the operation bytes and a matching hash behind a single static instance.
 * The query class needs only an executor: ExecuteAsync builds a variable-free OperationRequest
 * from that instance and awaits the executor's answer. Construction fails if no executor is
 * supplied, so any request that reaches the executor always carries this document.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerProfileQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private constructor plus the static Instance below give one shared document object for
        /// the process.
        /// </summary>
        private CustomerProfileQueryDocument()
        {
        }

        public static CustomerProfileQueryDocument Instance { get; } = new CustomerProfileQueryDocument();

        /// <summary>
        /// The property body runs on every access, so each read yields a fresh array wrapped in a
        /// span. Reading it in a loop therefore allocates each time.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 67, 117, 115, 116, 111, 109, 101, 114, 80, 114, 111, 102, 105, 108,
            101, 32, 123, 32, 99, 117, 115, 116, 111, 109, 101, 114, 95, 112, 114, 111, 102, 105, 108, 101, 32,
            123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 99, 111, 115, 109, 111, 115, 80, 108,
            97, 116, 102, 111, 114, 109, 82, 111, 108, 101, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110,
            97, 109, 101, 32, 105, 115, 82, 101, 118, 105, 101, 119, 101, 114, 32, 125, 32, 102, 105, 114, 115,
            116, 78, 97, 109, 101, 32, 108, 97, 115, 116, 78, 97, 109, 101, 32, 101, 109, 97, 105, 108, 32,
            110, 105, 99, 107, 110, 97, 109, 101, 32, 125, 32, 99, 117, 115, 116, 111, 109, 101, 114, 95, 115,
            116, 111, 114, 101, 83, 101, 116, 116, 105, 110, 103, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101,
            110, 97, 109, 101, 32, 99, 111, 117, 110, 116, 114, 121, 32, 125, 32, 99, 117, 115, 116, 111, 109,
            101, 114, 95, 112, 114, 101, 102, 101, 114, 101, 110, 99, 101, 115, 32, 123, 32, 95, 95, 116, 121,
            112, 101, 110, 97, 109, 101, 32, 105, 115, 77, 97, 114, 107, 101, 116, 105, 110, 103, 79, 112, 116,
            101, 100, 73, 110, 32, 105, 115, 83, 104, 97, 114, 105, 110, 103, 80, 114, 111, 102, 105, 108, 101,
            87, 105, 116, 104, 80, 97, 114, 116, 110, 101, 114, 115, 32, 125, 32, 125
        };

        /// <summary>
        /// CreateRequest reuses this value as the request id, so the id and the Body bytes travel
        /// together in every request.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "691715a2cacb8e5193c8993432a1faa86cf8d6cc7cb75f77e76d3862052f6a5a");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CustomerProfileQuery : global::Dorbeza.CosmosV2.ICustomerProfileQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ICustomerProfileResult> _operationExecutor;


        public CustomerProfileQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ICustomerProfileResult> operationExecutor)
        {
            // A null executor throws ArgumentNullException here instead of failing later inside
            // ExecuteAsync.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));

        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<ICustomerProfileResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest();
            // The executor does the sending and result mapping. This method only builds the
            // request and forwards the cancellation token without looking at it.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            // This operation takes no inputs, so variables is null. RequestStrategy.Default is
            // passed for the executor to interpret.
            return new global::StrawberryShake.OperationRequest(
                id: CustomerProfileQueryDocument.Instance.Hash.Value,
                name: "CustomerProfile",
                document: CustomerProfileQueryDocument.Instance,
                variables: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

    }
}
