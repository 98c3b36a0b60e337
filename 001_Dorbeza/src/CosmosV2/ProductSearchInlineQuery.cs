/*
 * Sends one fixed GraphQL search query that takes a search string and a locale.
 * ProductSearchInlineQueryDocument supplies the shared query bytes and hash.
 * ProductSearchInlineQuery formats both arguments with the single String formatter, wraps them in
 * an OperationRequest and passes it to the injected executor. Neither argument is checked for
 * null; either may be null and is then sent as a null variable.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// A single shared instance, built once behind a private constructor and used for both the
    /// request document and the request id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductSearchInlineQueryDocument : global::StrawberryShake.IDocument
    {
        private ProductSearchInlineQueryDocument()
        {
        }

        public static ProductSearchInlineQueryDocument Instance { get; } = new ProductSearchInlineQueryDocument();

        /// <summary>
        /// Each read allocates a new array, and ToString decodes the bytes as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 80, 114, 111, 100, 117, 99, 116, 83, 101, 97, 114, 99, 104, 73, 110,
            108, 105, 110, 101, 40, 36, 115, 101, 97, 114, 99, 104, 58, 32, 83, 116, 114, 105, 110, 103, 44,
            32, 36, 108, 111, 99, 97, 108, 101, 58, 32, 83, 116, 114, 105, 110, 103, 41, 32, 123, 32, 112, 114,
            111, 100, 117, 99, 116, 115, 95, 115, 101, 97, 114, 99, 104, 40, 115, 101, 97, 114, 99, 104, 58,
            32, 36, 115, 101, 97, 114, 99, 104, 44, 32, 112, 97, 103, 105, 110, 103, 58, 32, 123, 32, 108, 105,
            109, 105, 116, 58, 32, 54, 44, 32, 111, 102, 102, 115, 101, 116, 58, 32, 48, 32, 125, 41, 32, 123,
            32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 116, 101, 109, 115, 32, 123, 32, 95,
            95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 112, 114, 111, 100, 117, 99, 116, 84,
            121, 112, 101, 32, 105, 99, 111, 110, 73, 109, 97, 103, 101, 85, 114, 108, 32, 116, 105, 116, 108,
            101, 40, 108, 111, 99, 97, 108, 101, 58, 32, 123, 32, 108, 111, 99, 97, 108, 101, 58, 32, 36, 108,
            111, 99, 97, 108, 101, 32, 125, 41, 32, 125, 32, 125, 32, 125
        };

        /// <summary>
        /// Its Value string becomes the request id in CreateRequest.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "9be6da871a02f406d2307f0ef6dc742773cbb5993c454002f8891325ca2eb76d");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    /// <summary>
    /// Holds only readonly references set at construction, so the same instance can be used for
    /// repeated searches.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductSearchInlineQuery : global::Dorbeza.CosmosV2.IProductSearchInlineQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IProductSearchInlineResult> _operationExecutor;
        /// <summary>
        /// One String formatter serves both search and locale.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public ProductSearchInlineQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IProductSearchInlineResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor throws here. A null serializerResolver is not checked and fails on
            // the next line.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Builds the request before the first await, then returns the executor's result unchanged.
        /// ConfigureAwait(false) avoids resuming on the caller's context.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IProductSearchInlineResult>> ExecuteAsync(
            string search,
            string locale,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(search, locale);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string search, string locale)
        {
            // Both keys are always added, so a null search or locale reaches the server as an
            // explicit null.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("search", FormatSearch(search));
            variables.Add("locale", FormatLocale(locale));
            return new global::StrawberryShake.OperationRequest(
                id: ProductSearchInlineQueryDocument.Instance.Hash.Value,
                name: "ProductSearchInline",
                document: ProductSearchInlineQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// Unlike a required argument, a null search returns null instead of throwing. Any other
        /// string is formatted as String.
        /// </summary>
        private object? FormatSearch(string value)
        {
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Same rule as for search: null passes through as null, and anything else goes through the
        /// String formatter.
        /// </summary>
        private object? FormatLocale(string value)
        {
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }
    }
}
