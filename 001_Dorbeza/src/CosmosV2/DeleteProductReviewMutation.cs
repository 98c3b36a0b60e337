/*
 * Sends a GraphQL mutation, named "DeleteProductReview", that takes one required string variable,
 * productId. The document class holds the mutation bytes and hash behind one shared instance.
 * DeleteProductReviewMutation resolves a "String" input formatter once at construction. On each
 * ExecuteAsync call, it formats productId into a variables dictionary, wraps that dictionary with
 * the document into an OperationRequest, and awaits the executor. Because the argument is checked
 * inside the async call chain, a null productId is reported through the returned task.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProductReviewMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private so that Instance is the only object of this type.
        /// </summary>
        private DeleteProductReviewMutationDocument()
        {
        }

        public static DeleteProductReviewMutationDocument Instance { get; } = new DeleteProductReviewMutationDocument();

        /// <summary>
        /// A new array is created per access. ToString decodes it as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 68, 101, 108, 101, 116, 101, 80, 114, 111, 100, 117, 99,
            116, 82, 101, 118, 105, 101, 119, 40, 36, 112, 114, 111, 100, 117, 99, 116, 73, 100, 58, 32, 83,
            116, 114, 105, 110, 103, 33, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 82, 101, 118, 105,
            101, 119, 115, 95, 100, 101, 108, 101, 116, 101, 67, 117, 115, 116, 111, 109, 101, 114, 82, 101,
            118, 105, 101, 119, 40, 112, 114, 111, 100, 117, 99, 116, 73, 100, 58, 32, 36, 112, 114, 111, 100,
            117, 99, 116, 73, 100, 41, 32, 125
        };

        /// <summary>
        /// Used as the id of every request this mutation sends.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "b4204acadb0e808df38ff417981c9bb33486ef907e08cf234c2955747ec7e808");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProductReviewMutation : global::Dorbeza.CosmosV2.IDeleteProductReviewMutation, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IDeleteProductReviewResult> _operationExecutor;
        /// <summary>
        /// Resolved once in the constructor and reused for every call, so formatting does not look
        /// up the resolver each time.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public DeleteProductReviewMutation(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IDeleteProductReviewResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The formatter is looked up by the name "String" to match the string type of the
            // productId variable.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IDeleteProductReviewResult>> ExecuteAsync(
            global::System.String productId,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Any ArgumentNullException from CreateRequest is raised inside this async method. It
            // therefore surfaces when the returned task is awaited, not at the call itself.
            var request = CreateRequest(productId);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.String productId)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The key "productId" is the variable name the request sends, and it holds the
            // formatter's output rather than the raw string.
            variables.Add("productId", FormatProductId(productId));
            return new global::StrawberryShake.OperationRequest(
                id: DeleteProductReviewMutationDocument.Instance.Hash.Value,
                name: "DeleteProductReview",
                document: DeleteProductReviewMutationDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatProductId(global::System.String value)
        {
            // Unlike the nullable inputs in ElementsForPackQuery, null is rejected here. The
            // exception's parameter name is "value", not "productId".
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // The resolved "String" formatter converts the value into the form stored in the
            // variables dictionary.
            return _stringFormatter.Format(value);
        }
    }
}
