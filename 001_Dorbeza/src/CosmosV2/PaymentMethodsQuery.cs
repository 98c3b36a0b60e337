/*
 * Builds and runs a query that takes no arguments. PaymentMethodsQueryDocument supplies the fixed
 * operation text and its hash through one shared instance. PaymentMethodsQuery needs only an
 * executor. It builds an OperationRequest with no variables and passes it to that executor on each
 * call.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PaymentMethodsQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The private constructor makes Instance the single shared object used by every request.
        /// </summary>
        private PaymentMethodsQueryDocument()
        {
        }

        public static PaymentMethodsQueryDocument Instance { get; } = new PaymentMethodsQueryDocument();

        /// <summary>
        /// Each read builds a new array of the UTF-8 operation text.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 80, 97, 121, 109, 101, 110, 116, 77, 101, 116, 104, 111, 100, 115, 32,
            123, 32, 99, 117, 115, 116, 111, 109, 101, 114, 95, 112, 97, 121, 109, 101, 110, 116, 77, 101, 116,
            104, 111, 100, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32,
            101, 120, 112, 105, 114, 101, 115, 32, 105, 115, 68, 101, 102, 97, 117, 108, 116, 32, 125, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "f0f1d6c1ef1210543eba1afed4b9205f3c5a7210db2a26d57c2ba76bb71c6bd7");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PaymentMethodsQuery : global::Dorbeza.CosmosV2.IPaymentMethodsQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPaymentMethodsResult> _operationExecutor;


        /// <summary>
        /// No serializer resolver is taken because there are no arguments to format. A null
        /// executor is rejected at once.
        /// </summary>
        public PaymentMethodsQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPaymentMethodsResult> operationExecutor)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));

        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IPaymentMethodsResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // No arguments means no validation step, so the request is always built and passed
            // straight to the executor.
            var request = CreateRequest();
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            // Variables is null rather than an empty dictionary, because the operation declares
            // none. The document hash serves as the request id.
            return new global::StrawberryShake.OperationRequest(
                id: PaymentMethodsQueryDocument.Instance.Hash.Value,
                name: "PaymentMethods",
                document: PaymentMethodsQueryDocument.Instance,
                variables: null,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

    }
}
