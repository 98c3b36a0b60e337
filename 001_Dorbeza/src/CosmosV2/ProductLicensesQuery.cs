/*
 * Builds and sends one fixed GraphQL query through StrawberryShake, taking a product id, a product
 * type, a locale and an optional country. ProductLicensesQueryDocument holds the query bytes and
 * their hash as one shared instance. ProductLicensesQuery fetches its formatters from the
 * serializer resolver once, at construction. On each call it turns the arguments into a variables
 * dictionary, wraps that with the shared document in an OperationRequest, and hands the request to
 * the injected executor. A null product id throws, while a null locale or country is sent as an
 * explicit null value.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// The constructor is private and Instance is created once, so only one document object exists.
    /// Query classes pass that object both as the request document and as the source of the request
    /// id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductLicensesQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private, so code outside the class has to go through Instance.
        /// </summary>
        private ProductLicensesQueryDocument()
        {
        }

        public static ProductLicensesQueryDocument Instance { get; } = new ProductLicensesQueryDocument();

        /// <summary>
        /// Each read allocates a new array and wraps it in a span, so repeated reads cost an
        /// allocation each time. The bytes are treated as UTF-8 text, as ToString relies on.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 80, 114, 111, 100, 117, 99, 116, 76, 105, 99, 101, 110, 115, 101, 115,
            40, 36, 112, 114, 111, 100, 117, 99, 116, 73, 68, 58, 32, 83, 116, 114, 105, 110, 103, 33, 44, 32,
            36, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 58, 32, 80, 114, 111, 100, 117, 99, 116,
            84, 121, 112, 101, 33, 44, 32, 36, 108, 111, 99, 97, 108, 101, 58, 32, 83, 116, 114, 105, 110, 103,
            44, 32, 36, 99, 111, 117, 110, 116, 114, 121, 58, 32, 67, 111, 117, 110, 116, 114, 121, 67, 111,
            100, 101, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 40, 112, 114, 111, 100, 117, 99, 116,
            73, 100, 58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 73, 68, 44, 32, 112, 114, 111, 100, 117, 99,
            116, 84, 121, 112, 101, 58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 41, 32,
            123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 116, 105, 116, 108, 101, 40, 108, 111,
            99, 97, 108, 101, 58, 32, 123, 32, 108, 111, 99, 97, 108, 101, 58, 32, 36, 108, 111, 99, 97, 108,
            101, 32, 125, 41, 32, 112, 97, 114, 116, 110, 101, 114, 32, 123, 32, 95, 95, 116, 121, 112, 101,
            110, 97, 109, 101, 32, 110, 97, 109, 101, 32, 125, 32, 105, 99, 111, 110, 73, 109, 97, 103, 101,
            85, 114, 108, 32, 108, 105, 99, 101, 110, 115, 101, 115, 40, 99, 111, 117, 110, 116, 114, 121, 58,
            32, 36, 99, 111, 117, 110, 116, 114, 121, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97,
            109, 101, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 76, 105, 99, 101, 110,
            115, 101, 66, 97, 115, 101, 32, 123, 32, 105, 100, 32, 110, 97, 109, 101, 40, 108, 111, 99, 97,
            108, 101, 58, 32, 123, 32, 108, 111, 99, 97, 108, 101, 58, 32, 36, 108, 111, 99, 97, 108, 101, 32,
            125, 41, 32, 112, 114, 105, 99, 101, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101,
            32, 98, 97, 115, 101, 80, 114, 105, 99, 101, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109,
            101, 32, 97, 109, 111, 117, 110, 116, 32, 99, 117, 114, 114, 101, 110, 99, 121, 32, 102, 111, 114,
            109, 97, 116, 116, 101, 100, 80, 114, 105, 99, 101, 40, 108, 111, 99, 97, 108, 101, 58, 32, 36,
            108, 111, 99, 97, 108, 101, 41, 32, 116, 114, 105, 97, 108, 68, 97, 121, 115, 32, 125, 32, 97, 99,
            116, 105, 118, 101, 80, 114, 105, 99, 101, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109,
            101, 32, 97, 109, 111, 117, 110, 116, 32, 102, 111, 114, 109, 97, 116, 116, 101, 100, 80, 114, 105,
            99, 101, 40, 108, 111, 99, 97, 108, 101, 58, 32, 36, 108, 111, 99, 97, 108, 101, 41, 32, 116, 114,
            105, 97, 108, 68, 97, 121, 115, 32, 125, 32, 125, 32, 125, 32, 46, 46, 46, 32, 111, 110, 32, 80,
            114, 111, 100, 117, 99, 116, 83, 117, 98, 115, 99, 114, 105, 112, 116, 105, 111, 110, 76, 105, 99,
            101, 110, 115, 101, 32, 123, 32, 98, 105, 108, 108, 105, 110, 103, 67, 121, 99, 108, 101, 32, 102,
            111, 114, 109, 97, 116, 116, 101, 100, 77, 111, 110, 116, 104, 108, 121, 66, 97, 115, 101, 80, 114,
            105, 99, 101, 40, 108, 111, 99, 97, 108, 101, 58, 32, 36, 108, 111, 99, 97, 108, 101, 41, 32, 102,
            111, 114, 109, 97, 116, 116, 101, 100, 77, 111, 110, 116, 104, 108, 121, 65, 99, 116, 105, 118,
            101, 80, 114, 105, 99, 101, 40, 108, 111, 99, 97, 108, 101, 58, 32, 36, 108, 111, 99, 97, 108, 101,
            41, 32, 125, 32, 125, 32, 125, 32, 125
        };

        /// <summary>
        /// CreateRequest uses the Value string as the request id. The first argument only names the
        /// algorithm the value is labelled with.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "c5f7b0385f232a6ebae4f240ec08a6b20333cfac2ced9fb837fad25d46908be0");

        /// <summary>
        /// Decodes a fresh copy of Body on every call, so the result is the same text that goes out
        /// with the request.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    /// <summary>
    /// Implements the query interface by packing arguments into an OperationRequest. It holds only
    /// readonly references set in the constructor, so one instance can be reused for repeated
    /// calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ProductLicensesQuery : global::Dorbeza.CosmosV2.IProductLicensesQuery, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Every request built by this class goes to this executor, and its type argument fixes the
        /// result type ExecuteAsync returns.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IProductLicensesResult> _operationExecutor;
        /// <summary>
        /// The formatters are looked up by GraphQL type name once, here in the constructor. Each
        /// Format call below reuses them instead of resolving a formatter per request.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productTypeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;

        public ProductLicensesQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IProductLicensesResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor fails here, at construction, rather than on the first ExecuteAsync.
            // serializerResolver has no such check, so a null one fails on the next line with a
            // NullReferenceException.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _productTypeFormatter = serializerResolver.GetInputValueFormatter("ProductType");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
        }

        /// <summary>
        /// The variables are built before the first await. Because the method is async, an
        /// ArgumentNullException for a null productID is stored in the returned task and only
        /// surfaces when that task is awaited.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<Dorbeza.CosmosV2.IProductLicensesResult>> ExecuteAsync(
            string productID,
            global::Dorbeza.CosmosV2.ProductType productType,
            string locale,
            global::Dorbeza.CosmosV2.CountryCode? country,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(productID, productType, locale, country);
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context. The executor's result is returned unchanged.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string productID, global::Dorbeza.CosmosV2.ProductType productType, string locale, global::Dorbeza.CosmosV2.CountryCode? country)
        {
            // All four keys are added even when a value is null, so locale and country travel as
            // explicit nulls rather than as missing variables. Add throws on a repeated key, and
            // the four names here are distinct.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("productID", FormatProductID(productID));
            variables.Add("productType", FormatProductType(productType));
            variables.Add("locale", FormatLocale(locale));
            variables.Add("country", FormatCountry(country));
            // The id comes from the shared document's hash value and the same document instance is
            // attached, so every request from this class refers to the same query text.
            return new global::StrawberryShake.OperationRequest(
                id: ProductLicensesQueryDocument.Instance.Hash.Value,
                name: "ProductLicenses",
                document: ProductLicensesQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// productID is required, and null throws ArgumentNullException. Its ParamName reads value,
        /// not productID, which matters to any code that matches on it.
        /// </summary>
        private object? FormatProductID(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// ProductType is a non-nullable value type, so there is no null branch and the value
        /// always reaches the formatter.
        /// </summary>
        private object? FormatProductType(global::Dorbeza.CosmosV2.ProductType value)
        {
            return _productTypeFormatter.Format(value);
        }

        /// <summary>
        /// Null skips the formatter and becomes a null variable. Any other string goes through the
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

        /// <summary>
        /// A null country becomes a null variable. For a set country, passing the nullable as
        /// object boxes the underlying CountryCode, so the formatter receives a plain enum value.
        /// </summary>
        private object? FormatCountry(global::Dorbeza.CosmosV2.CountryCode? value)
        {
            if (value is null)
            {
                return null;
            }

            return _countryCodeFormatter.Format(value);
        }
    }
}
