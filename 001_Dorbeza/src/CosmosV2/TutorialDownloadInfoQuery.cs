/*
 * Fetches tutorial download data through one GraphQL operation, keyed by an id and an optional
 * product variant. The document class holds the operation text and hash as one shared instance,
 * and the query class turns the two arguments into a request. ExecuteAsync calls CreateRequest,
 * which formats each argument with a formatter resolved once in the constructor. It then passes
 * the request, with the document hash as id, to the injected executor and returns its result.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Returns the asset files needed to download a tutorial.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ITutorialDownloadInfoQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// id is required and productVariant may be null. The implementation rejects a null id
        /// before any request reaches the executor.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.ITutorialDownloadInfoResult>> ExecuteAsync(
            string id,
            global::Dorbeza.CosmosV2.ProductVariant? productVariant,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TutorialDownloadInfoQueryDocument : global::StrawberryShake.IDocument
    {
        private TutorialDownloadInfoQueryDocument()
        {
        }

        public static TutorialDownloadInfoQueryDocument Instance { get; } = new TutorialDownloadInfoQueryDocument();

        /// <summary>
        /// Each read allocates a new array holding the operation text as UTF-8 bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 84, 117, 116, 111, 114, 105, 97, 108, 68, 111, 119, 110, 108, 111, 97,
            100, 73, 110, 102, 111, 40, 36, 105, 100, 58, 32, 83, 116, 114, 105, 110, 103, 33, 44, 32, 36, 112,
            114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32, 80, 114, 111, 100, 117, 99,
            116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 40, 105,
            100, 58, 32, 36, 105, 100, 44, 32, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 58, 32, 116,
            117, 116, 111, 114, 105, 97, 108, 44, 32, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97,
            110, 116, 58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123,
            32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111,
            100, 117, 99, 116, 84, 117, 116, 111, 114, 105, 97, 108, 32, 123, 32, 116, 117, 116, 111, 114, 105,
            97, 108, 65, 115, 115, 101, 116, 115, 58, 32, 97, 115, 115, 101, 116, 115, 32, 123, 32, 95, 95, 116,
            121, 112, 101, 110, 97, 109, 101, 32, 102, 105, 108, 101, 83, 105, 122, 101, 32, 102, 105, 108, 101,
            82, 101, 102, 114, 101, 115, 104, 85, 114, 108, 32, 125, 32, 125, 32, 125, 32, 125
        };

        /// <summary>
        /// Created once with the single instance; its Value becomes the request id in
        /// CreateRequest.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "c659da86bb7d741ec56ff113e4c633b1d503cc56e2bb820f91a7de7a73baf51b");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TutorialDownloadInfoQuery : global::Dorbeza.CosmosV2.ITutorialDownloadInfoQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ITutorialDownloadInfoResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productVariantFormatter;

        public TutorialDownloadInfoQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ITutorialDownloadInfoResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Two formatters are resolved by GraphQL type name, one per argument type, and kept
            // for the life of the object.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _productVariantFormatter = serializerResolver.GetInputValueFormatter("ProductVariant");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.ITutorialDownloadInfoResult>> ExecuteAsync(
            string id,
            global::Dorbeza.CosmosV2.ProductVariant? productVariant,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // In this async method, an ArgumentNullException from CreateRequest ends up in the
            // returned task rather than being thrown at the call, and the executor is never
            // reached.
            var request = CreateRequest(id, productVariant);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string id, global::Dorbeza.CosmosV2.ProductVariant? productVariant)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // Because id is formatted first, a null id stops the build before the variant is
            // examined.
            variables.Add("id", FormatId(id));
            variables.Add("productVariant", FormatProductVariant(productVariant));
            return new global::StrawberryShake.OperationRequest(
                id: TutorialDownloadInfoQueryDocument.Instance.Hash.Value,
                name: "TutorialDownloadInfo",
                document: TutorialDownloadInfoQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatId(string value)
        {
            // The exception names the parameter as value, not id.
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatProductVariant(global::Dorbeza.CosmosV2.ProductVariant? value)
        {
            // A missing variant still adds its key with a null value. For example, passing a null
            // variant yields the entries id set to the formatted id and productVariant set to
            // null.
            if (value is null)
            {
                return null;
            }

            return _productVariantFormatter.Format(value);
        }
    }
}
