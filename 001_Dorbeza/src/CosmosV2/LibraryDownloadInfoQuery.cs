/*
 * Builds and runs a single parameterised query that takes an id and an optional product variant.
 * LibraryDownloadInfoQueryDocument holds the fixed operation text and its hash in one shared
 * instance. LibraryDownloadInfoQuery uses the injected serializer resolver to get formatters for
 * each argument. Its ExecuteAsync formats the arguments into a variables dictionary and wraps them
 * with that document in an OperationRequest. It then passes the request to the injected executor,
 * which produces the typed result.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Returns the instrument files needed to download a library.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ILibraryDownloadInfoQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// The returned task completes with the operation result. The id must not be null. A null
        /// productVariant is allowed and is stored as a null variable value.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.ILibraryDownloadInfoResult>> ExecuteAsync(
            string id,
            global::Dorbeza.CosmosV2.ProductVariant? productVariant,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Holds the operation text as UTF-8 bytes along with a SHA-256 hash of it. The private
    /// constructor makes Instance the only object, and every request shares it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class LibraryDownloadInfoQueryDocument : global::StrawberryShake.IDocument
    {
        private LibraryDownloadInfoQueryDocument()
        {
        }

        public static LibraryDownloadInfoQueryDocument Instance { get; } = new LibraryDownloadInfoQueryDocument();

        /// <summary>
        /// Each read builds a new array and wraps it as a read-only span, so nothing a caller does
        /// can change what later reads return.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 76, 105, 98, 114, 97, 114, 121, 68, 111, 119, 110, 108, 111, 97, 100,
            73, 110, 102, 111, 40, 36, 105, 100, 58, 32, 83, 116, 114, 105, 110, 103, 33, 44, 32, 36, 112, 114,
            111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32, 80, 114, 111, 100, 117, 99, 116, 86,
            97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 40, 105, 100, 58, 32,
            36, 105, 100, 44, 32, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 58, 32, 108, 105, 98,
            114, 97, 114, 121, 44, 32, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32,
            36, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 95, 95, 116,
            121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116,
            76, 105, 98, 114, 97, 114, 121, 32, 123, 32, 108, 97, 116, 101, 115, 116, 86, 101, 114, 115, 105,
            111, 110, 32, 105, 110, 115, 116, 114, 117, 109, 101, 110, 116, 115, 32, 123, 32, 95, 95, 116, 121,
            112, 101, 110, 97, 109, 101, 32, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 70, 105, 108,
            101, 73, 110, 102, 111, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 102, 105,
            108, 101, 82, 101, 102, 114, 101, 115, 104, 85, 114, 108, 32, 108, 111, 99, 97, 108, 80, 97, 116,
            104, 32, 109, 100, 53, 67, 104, 101, 99, 107, 115, 117, 109, 32, 125, 32, 115, 97, 109, 112, 108,
            101, 115, 70, 105, 108, 101, 73, 110, 102, 111, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97,
            109, 101, 32, 102, 105, 108, 101, 82, 101, 102, 114, 101, 115, 104, 85, 114, 108, 32, 108, 111, 99,
            97, 108, 80, 97, 116, 104, 32, 109, 100, 53, 67, 104, 101, 99, 107, 115, 117, 109, 32, 125, 32, 125,
            32, 125, 32, 125, 32, 125
        };

        /// <summary>
        /// Its Value becomes the request id in CreateRequest. The first argument labels the
        /// algorithm as SHA-256.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "6ac7b9a1f76157b9a94e25a63cfad8805ab6a36bd1fa4f1aa68344cd712f92fc");

        /// <summary>
        /// Decodes Body as UTF-8 to give back the operation text.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    /// <summary>
    /// Turns typed arguments into an OperationRequest and passes it to the injected executor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class LibraryDownloadInfoQuery : global::Dorbeza.CosmosV2.ILibraryDownloadInfoQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ILibraryDownloadInfoResult> _operationExecutor;
        /// <summary>
        /// These formatters are looked up once in the constructor, by the type names "String" and
        /// "ProductVariant", and are reused for every call.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productVariantFormatter;

        public LibraryDownloadInfoQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ILibraryDownloadInfoResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A missing executor fails here at construction rather than on the first query.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _productVariantFormatter = serializerResolver.GetInputValueFormatter("ProductVariant");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.ILibraryDownloadInfoResult>> ExecuteAsync(
            string id,
            global::Dorbeza.CosmosV2.ProductVariant? productVariant,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Because the method is async, an ArgumentNullException from a null id comes back
            // through the returned task instead of being thrown at the call site.
            var request = CreateRequest(id, productVariant);
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string id, global::Dorbeza.CosmosV2.ProductVariant? productVariant)
        {
            // The keys are the operation's variable names. Each key is fixed and added once, so
            // Add never meets a duplicate.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("id", FormatId(id));
            // A null productVariant still adds the key, with a null value, so the variable is
            // present rather than absent.
            variables.Add("productVariant", FormatProductVariant(productVariant));
            // The document hash serves as the request id and the operation name is fixed. The
            // shared document instance is reused instead of being rebuilt.
            return new global::StrawberryShake.OperationRequest(
                id: LibraryDownloadInfoQueryDocument.Instance.Hash.Value,
                name: "LibraryDownloadInfo",
                document: LibraryDownloadInfoQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatId(string value)
        {
            // The id is required, so null is rejected before it reaches the formatter.
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatProductVariant(global::Dorbeza.CosmosV2.ProductVariant? value)
        {
            // Null skips the formatter and is stored unchanged.
            if (value is null)
            {
                return null;
            }

            return _productVariantFormatter.Format(value);
        }
    }
}
