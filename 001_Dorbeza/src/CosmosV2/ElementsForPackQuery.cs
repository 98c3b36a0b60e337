/*
 * Sends a GraphQL operation, named "ElementsForPack", with two optional variables: a pack id
 * string and a PagingInput. ElementsForPackQuery resolves a "String" formatter and a "PagingInput"
 * formatter once at construction. Each ExecuteAsync call runs both inputs through their formatters
 * into a variables dictionary, wraps it with the shared document instance, and awaits the
 * executor. A null input is not an error here: it is stored as a null variable value.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Returns the elements of one element pack, one page at a time.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IElementsForPackQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Both inputs are nullable, and the implementation passes null through as a null variable
        /// instead of throwing.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IElementsForPackResult>> ExecuteAsync(
            string? packId,
            global::Dorbeza.CosmosV2.PagingInput? paging,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ElementsForPackQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private so that the static Instance is the only document object of this type.
        /// </summary>
        private ElementsForPackQueryDocument()
        {
        }

        public static ElementsForPackQueryDocument Instance { get; } = new ElementsForPackQueryDocument();

        /// <summary>
        /// Each read allocates a new array. ToString decodes the same bytes as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 69, 108, 101, 109, 101, 110, 116, 115, 70, 111, 114, 80, 97, 99, 107,
            40, 36, 112, 97, 99, 107, 73, 100, 58, 32, 83, 116, 114, 105, 110, 103, 44, 32, 36, 112, 97, 103,
            105, 110, 103, 58, 32, 80, 97, 103, 105, 110, 103, 73, 110, 112, 117, 116, 41, 32, 123, 32, 101,
            108, 101, 109, 101, 110, 116, 115, 95, 115, 101, 97, 114, 99, 104, 40, 102, 105, 108, 116, 101, 114,
            58, 32, 123, 32, 112, 97, 99, 107, 73, 100, 58, 32, 36, 112, 97, 99, 107, 73, 100, 32, 125, 44, 32,
            112, 97, 103, 105, 110, 103, 58, 32, 36, 112, 97, 103, 105, 110, 103, 41, 32, 123, 32, 95, 95, 116,
            121, 112, 101, 110, 97, 109, 101, 32, 105, 116, 101, 109, 115, 32, 123, 32, 95, 95, 116, 121, 112,
            101, 110, 97, 109, 101, 32, 105, 100, 32, 116, 105, 116, 108, 101, 32, 97, 117, 100, 105, 111, 70,
            105, 108, 101, 82, 101, 102, 114, 101, 115, 104, 85, 114, 108, 32, 125, 32, 116, 111, 116, 97, 108,
            67, 111, 117, 110, 116, 32, 125, 32, 125
        };

        /// <summary>
        /// Reused as the request id in CreateRequest.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "0e2382f8b7d68394387ef86ec9cce6da0c92540c696c96305b15bececab63592");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ElementsForPackQuery : global::Dorbeza.CosmosV2.IElementsForPackQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IElementsForPackResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// The two formatters are resolved together in the constructor, one for each variable type
        /// in the operation.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;

        public ElementsForPackQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IElementsForPackResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            // The lookup names "String" and "PagingInput" select the formatter for each variable's
            // type.
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IElementsForPackResult>> ExecuteAsync(
            string? packId,
            global::Dorbeza.CosmosV2.PagingInput? paging,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The arguments are formatted inside CreateRequest before anything is sent.
            var request = CreateRequest(packId, paging);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string? packId, global::Dorbeza.CosmosV2.PagingInput? paging)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The key is always added, even when packId is null. For example, packId "abc" with
            // paging null produces a dictionary with "packId" set to the formatted "abc" and
            // "paging" set to null.
            variables.Add("packId", FormatPackId(packId));
            // Dictionary.Add would throw on a repeated key. The two keys here are distinct, so
            // each call adds exactly two entries.
            variables.Add("paging", FormatPaging(paging));
            return new global::StrawberryShake.OperationRequest(
                id: ElementsForPackQueryDocument.Instance.Hash.Value,
                name: "ElementsForPack",
                document: ElementsForPackQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatPackId(string? value)
        {
            // A missing pack id skips the formatter and is stored as null.
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatPaging(global::Dorbeza.CosmosV2.PagingInput? value)
        {
            // The same null handling applies to paging: no formatter call, just a null value.
            if (value is null)
            {
                return null;
            }

            return _pagingInputFormatter.Format(value);
        }
    }
}
