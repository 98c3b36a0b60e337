/*
 * Builds and runs a query that takes one partner id. PartnerDetailsQueryDocument supplies the
 * fixed operation text and its hash through a single shared instance. PartnerDetailsQuery formats
 * the id with a formatter resolved once for the "ID" type. It places the result in a one-entry
 * variables dictionary, wraps that with the document in an OperationRequest, and hands the request
 * to the injected executor.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// The private constructor leaves Instance as the single shared object. Body and Hash describe
    /// the same operation text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PartnerDetailsQueryDocument : global::StrawberryShake.IDocument
    {
        private PartnerDetailsQueryDocument()
        {
        }

        public static PartnerDetailsQueryDocument Instance { get; } = new PartnerDetailsQueryDocument();

        /// <summary>
        /// Each access allocates a fresh byte array and wraps it as a read-only span.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 80, 97, 114, 116, 110, 101, 114, 68, 101, 116, 97, 105, 108, 115, 40,
            36, 112, 97, 114, 116, 110, 101, 114, 73, 100, 58, 32, 73, 68, 33, 41, 32, 123, 32, 112, 97, 114,
            116, 110, 101, 114, 40, 105, 100, 58, 32, 36, 112, 97, 114, 116, 110, 101, 114, 73, 100, 41, 32,
            123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 108, 111, 103, 111, 85, 114, 108, 32,
            110, 97, 109, 101, 32, 100, 101, 115, 99, 114, 105, 112, 116, 105, 111, 110, 32, 125, 32, 125
        };

        /// <summary>
        /// Its Value is used as the request id when CreateRequest builds a request.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "50e02ea3d2f73b9e276c95d52aab308e0a0d14eadd4bde99acb9dea38256b457");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PartnerDetailsQuery : global::Dorbeza.CosmosV2.IPartnerDetailsQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPartnerDetailsResult> _operationExecutor;
        /// <summary>
        /// This formatter is resolved for the "ID" type rather than "String", so the partner id is
        /// formatted as an ID value even though it arrives as a string.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        public PartnerDetailsQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPartnerDetailsResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor throws immediately, so the instance is never left half-built.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IPartnerDetailsResult>> ExecuteAsync(
            string partnerId,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null partnerId makes FormatPartnerId throw. Since this method is async, that
            // exception is delivered through the returned task.
            var request = CreateRequest(partnerId);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string partnerId)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The key is the operation's variable name, and the formatted id is its value.
            variables.Add("partnerId", FormatPartnerId(partnerId));
            // The document hash doubles as the request id, next to the fixed operation name and
            // the shared document.
            return new global::StrawberryShake.OperationRequest(
                id: PartnerDetailsQueryDocument.Instance.Hash.Value,
                name: "PartnerDetails",
                document: PartnerDetailsQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatPartnerId(string value)
        {
            // The partner id is required, so null stops here with an ArgumentNullException.
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }
    }
}
