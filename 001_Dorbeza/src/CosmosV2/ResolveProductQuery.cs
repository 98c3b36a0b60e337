/*
 * Sends the ResolveProduct operation through StrawberryShake. ResolveProductQuery.ExecuteAsync
 * passes the caller's product id or code to CreateRequest. CreateRequest formats the value with
 * the String input formatter that the constructor looked up, stores it under the "productIdOrCode"
 * variable, and wraps it in an OperationRequest. That request carries the shared
 * ResolveProductQueryDocument instance and that instance's hash value as the request id. The
 * injected operation executor runs the request and returns an IOperationResult of
 * IResolveProductResult. The document singleton holds only fixed data, so nothing changes between
 * calls.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Returns the id and type of the product named by an id or a code.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IResolveProductQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// In ResolveProductQuery, a null productIdOrCode throws ArgumentNullException before the
        /// executor is called.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IResolveProductResult>> ExecuteAsync(
            string productIdOrCode,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ResolveProductQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The constructor is private, so Instance is the only object of this type and every
        /// request shares it.
        /// </summary>
        private ResolveProductQueryDocument()
        {
        }

        public static ResolveProductQueryDocument Instance { get; } = new ResolveProductQueryDocument();

        /// <summary>
        /// Each read builds a new array and wraps it in a span, so callers never share or change
        /// one buffer.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 82, 101, 115, 111, 108, 118, 101, 80, 114, 111, 100, 117, 99, 116, 40,
            36, 112, 114, 111, 100, 117, 99, 116, 73, 100, 79, 114, 67, 111, 100, 101, 58, 32, 83, 116, 114,
            105, 110, 103, 33, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 40, 105, 100, 58, 32, 36, 112,
            114, 111, 100, 117, 99, 116, 73, 100, 79, 114, 67, 111, 100, 101, 41, 32, 123, 32, 95, 95, 116, 121,
            112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 66,
            97, 115, 101, 32, 123, 32, 105, 100, 32, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 32,
            125, 32, 125, 32, 125
        };

        /// <summary>
        /// CreateRequest sends Hash.Value as the request id, next to the document itself.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "4ea0456ee31f081a79d83a1627dac8b89b101ef2213b7257113bfda929c49152");

        /// <summary>
        /// Decodes Body as UTF-8, which gives the operation text as a string.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ResolveProductQuery : global::Dorbeza.CosmosV2.IResolveProductQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IResolveProductResult> _operationExecutor;
        /// <summary>
        /// Looked up once in the constructor and reused for every request.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public ResolveProductQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IResolveProductResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor fails here at construction, not later inside ExecuteAsync.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IResolveProductResult>> ExecuteAsync(
            string productIdOrCode,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(productIdOrCode);
            // ConfigureAwait(false) keeps the continuation off the caller's captured
            // synchronization context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds a new variables dictionary on each call, so concurrent requests do not share
        /// argument state.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(string productIdOrCode)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("productIdOrCode", FormatProductIdOrCode(productIdOrCode));
            return new global::StrawberryShake.OperationRequest(
                id: ResolveProductQueryDocument.Instance.Hash.Value,
                name: "ResolveProduct",
                document: ResolveProductQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// The null check runs while the request is still being built, so no request is created or
        /// sent for null input.
        /// </summary>
        private object? FormatProductIdOrCode(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }
    }
}
