/*
 * Sends a GraphQL operation, named "GetProductReview", that requires a productId string.
 * GetProductReviewQueryDocument holds the operation bytes and hash behind one shared instance.
 * GetProductReviewQuery resolves a "String" formatter once at construction. On each ExecuteAsync
 * call it formats productId into a one-entry variables dictionary, builds an OperationRequest
 * around the shared document, and awaits the executor. The argument handling matches
 * DeleteProductReviewMutation: a null productId is rejected rather than sent.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductReviewQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private so that Instance is the only document object of this type.
        /// </summary>
        private GetProductReviewQueryDocument()
        {
        }

        /// <summary>
        /// Initialized once with the type and shared by every request built in CreateRequest.
        /// </summary>
        public static GetProductReviewQueryDocument Instance { get; } = new GetProductReviewQueryDocument();

        /// <summary>
        /// Each access creates a new array, so the span never aliases shared storage. ToString
        /// decodes these bytes as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 71, 101, 116, 80, 114, 111, 100, 117, 99, 116, 82, 101, 118, 105, 101,
            119, 40, 36, 112, 114, 111, 100, 117, 99, 116, 73, 100, 58, 32, 83, 116, 114, 105, 110, 103, 33,
            41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 82, 101, 118, 105, 101, 119, 115, 95, 99, 117,
            114, 114, 101, 110, 116, 67, 117, 115, 116, 111, 109, 101, 114, 82, 101, 118, 105, 101, 119, 40,
            112, 114, 111, 100, 117, 99, 116, 73, 100, 58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 73, 100,
            41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 80, 114, 111,
            100, 117, 99, 116, 82, 101, 118, 105, 101, 119, 32, 125, 32, 125, 32, 102, 114, 97, 103, 109, 101,
            110, 116, 32, 80, 114, 111, 100, 117, 99, 116, 82, 101, 118, 105, 101, 119, 32, 111, 110, 32, 80,
            114, 111, 100, 117, 99, 116, 82, 101, 118, 105, 101, 119, 32, 123, 32, 105, 100, 32, 114, 101, 118,
            105, 101, 119, 84, 105, 116, 108, 101, 32, 114, 101, 118, 105, 101, 119, 84, 101, 120, 116, 32,
            114, 97, 116, 105, 110, 103, 32, 99, 114, 101, 97, 116, 101, 100, 68, 97, 116, 101, 32, 101, 100,
            105, 116, 101, 100, 68, 97, 116, 101, 32, 99, 117, 115, 116, 111, 109, 101, 114, 73, 100, 32, 99,
            117, 115, 116, 111, 109, 101, 114, 78, 97, 109, 101, 32, 105, 115, 67, 117, 114, 114, 101, 110,
            116, 67, 117, 115, 116, 111, 109, 101, 114, 32, 112, 114, 111, 100, 117, 99, 116, 86, 101, 114,
            115, 105, 111, 110, 32, 112, 97, 114, 116, 110, 101, 114, 82, 101, 115, 112, 111, 110, 115, 101,
            32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 114, 101, 115, 112, 111, 110, 115,
            101, 84, 101, 120, 116, 32, 125, 32, 125
        };

        /// <summary>
        /// The value half of this hash is what CreateRequest sends as the id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "812e6719da6e535639beb88ed4d526fab3b4a737b327327f55030ad3ba119477");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProductReviewQuery : global::Dorbeza.CosmosV2.IGetProductReviewQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IGetProductReviewResult> _operationExecutor;
        /// <summary>
        /// Held for the lifetime of the query object, so the resolver is consulted only once.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public GetProductReviewQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IGetProductReviewResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Resolved by type name "String", which matches the string type of productId.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IGetProductReviewResult>> ExecuteAsync(
            global::System.String productId,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // If productId is null, CreateRequest throws. Because this method is async, that
            // exception ends up in the returned task.
            var request = CreateRequest(productId);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.String productId)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // Stores the formatted value under the variable name "productId". The dictionary holds
            // just this one entry.
            variables.Add("productId", FormatProductId(productId));
            return new global::StrawberryShake.OperationRequest(
                id: GetProductReviewQueryDocument.Instance.Hash.Value,
                name: "GetProductReview",
                document: GetProductReviewQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatProductId(global::System.String value)
        {
            // The null check runs before formatting. The resulting ArgumentNullException names
            // "value" as the parameter.
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // Only non-null strings reach the formatter, and its output becomes the variable's
            // value in the request.
            return _stringFormatter.Format(value);
        }
    }
}
