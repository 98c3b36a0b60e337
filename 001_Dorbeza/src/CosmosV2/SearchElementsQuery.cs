/*
 * Builds and sends one GraphQL request for the SearchElements operation.
 * SearchElementsQueryDocument is a single shared object holding the operation text as UTF-8 bytes
 * and a hash whose value becomes the request id. SearchElementsQuery looks up one input formatter
 * per variable type in its constructor. ExecuteAsync then passes the caller's five arguments to
 * CreateRequest, which formats each one into a variables dictionary, and hands the finished
 * OperationRequest to the injected executor, whose result it returns.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SearchElementsQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private, so code outside the class cannot create a second document and has to go through
        /// Instance.
        /// </summary>
        private SearchElementsQueryDocument()
        {
        }

        /// <summary>
        /// Created once with the type and read twice by CreateRequest: once for the hash value used
        /// as the request id and once as the document itself.
        /// </summary>
        public static SearchElementsQueryDocument Instance { get; } = new SearchElementsQueryDocument();

        /// <summary>
        /// Each read builds a new array and wraps it in a span, so every caller gets its own bytes
        /// and every access allocates, ToString included.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 83, 101, 97, 114, 99, 104, 69, 108, 101, 109, 101, 110, 116, 115, 40,
            36, 102, 105, 108, 116, 101, 114, 58, 32, 69, 108, 101, 109, 101, 110, 116, 83, 101, 97, 114, 99,
            104, 70, 105, 108, 116, 101, 114, 73, 110, 112, 117, 116, 44, 32, 36, 111, 114, 100, 101, 114, 66,
            121, 58, 32, 69, 108, 101, 109, 101, 110, 116, 83, 101, 97, 114, 99, 104, 79, 114, 100, 101, 114,
            66, 121, 73, 110, 112, 117, 116, 44, 32, 36, 112, 97, 103, 105, 110, 103, 58, 32, 80, 97, 103, 105,
            110, 103, 73, 110, 112, 117, 116, 44, 32, 36, 108, 111, 99, 97, 108, 101, 58, 32, 83, 116, 114,
            105, 110, 103, 44, 32, 36, 99, 111, 117, 110, 116, 114, 121, 58, 32, 67, 111, 117, 110, 116, 114,
            121, 67, 111, 100, 101, 41, 32, 123, 32, 101, 108, 101, 109, 101, 110, 116, 115, 95, 115, 101, 97,
            114, 99, 104, 40, 102, 105, 108, 116, 101, 114, 58, 32, 36, 102, 105, 108, 116, 101, 114, 44, 32,
            111, 114, 100, 101, 114, 66, 121, 58, 32, 36, 111, 114, 100, 101, 114, 66, 121, 44, 32, 112, 97,
            103, 105, 110, 103, 58, 32, 36, 112, 97, 103, 105, 110, 103, 41, 32, 123, 32, 95, 95, 116, 121,
            112, 101, 110, 97, 109, 101, 32, 105, 116, 101, 109, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101,
            110, 97, 109, 101, 32, 46, 46, 46, 32, 69, 108, 101, 109, 101, 110, 116, 32, 125, 32, 116, 111,
            116, 97, 108, 67, 111, 117, 110, 116, 32, 103, 101, 110, 114, 101, 115, 32, 123, 32, 95, 95, 116,
            121, 112, 101, 110, 97, 109, 101, 32, 103, 101, 110, 114, 101, 32, 101, 108, 101, 109, 101, 110,
            116, 115, 67, 111, 117, 110, 116, 32, 125, 32, 105, 110, 115, 116, 114, 117, 109, 101, 110, 116,
            115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 110, 115, 116, 114, 117,
            109, 101, 110, 116, 32, 101, 108, 101, 109, 101, 110, 116, 115, 67, 111, 117, 110, 116, 32, 125,
            32, 116, 97, 103, 115, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 116, 97,
            103, 32, 101, 108, 101, 109, 101, 110, 116, 115, 67, 111, 117, 110, 116, 32, 125, 32, 125, 32, 125,
            32, 102, 114, 97, 103, 109, 101, 110, 116, 32, 69, 108, 101, 109, 101, 110, 116, 32, 111, 110, 32,
            69, 108, 101, 109, 101, 110, 116, 32, 123, 32, 105, 100, 32, 116, 105, 116, 108, 101, 32, 98, 112,
            109, 32, 109, 117, 115, 105, 99, 97, 108, 75, 101, 121, 32, 123, 32, 95, 95, 116, 121, 112, 101,
            110, 97, 109, 101, 32, 109, 111, 100, 101, 32, 114, 111, 111, 116, 32, 125, 32, 97, 117, 100, 105,
            111, 70, 105, 108, 101, 82, 101, 102, 114, 101, 115, 104, 85, 114, 108, 32, 111, 112, 117, 115, 70,
            105, 108, 101, 85, 114, 108, 32, 119, 97, 118, 101, 70, 111, 114, 109, 65, 115, 99, 105, 105, 83,
            116, 114, 105, 110, 103, 32, 100, 117, 114, 97, 116, 105, 111, 110, 32, 112, 97, 99, 107, 32, 123,
            32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100, 32, 116, 105, 116, 108, 101, 40,
            108, 111, 99, 97, 108, 101, 58, 32, 123, 32, 108, 111, 99, 97, 108, 101, 58, 32, 36, 108, 111, 99,
            97, 108, 101, 32, 125, 41, 32, 105, 99, 111, 110, 73, 109, 97, 103, 101, 85, 114, 108, 32, 112, 97,
            114, 116, 110, 101, 114, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 105, 100,
            32, 110, 97, 109, 101, 32, 125, 32, 115, 105, 110, 103, 108, 101, 69, 108, 101, 109, 101, 110, 116,
            80, 114, 105, 99, 101, 40, 99, 111, 117, 110, 116, 114, 121, 58, 32, 36, 99, 111, 117, 110, 116,
            114, 121, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 97, 109, 111, 117,
            110, 116, 32, 99, 117, 114, 114, 101, 110, 99, 121, 32, 102, 111, 114, 109, 97, 116, 116, 101, 100,
            80, 114, 105, 99, 101, 40, 108, 111, 99, 97, 108, 101, 58, 32, 36, 108, 111, 99, 97, 108, 101, 41,
            32, 125, 32, 125, 32, 125
        };

        /// <summary>
        /// A fixed literal pairing an algorithm label with a hex digest. It is not computed from
        /// Body, so editing the bytes above leaves this value unchanged.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "48de5992bccbe25cc0cd2d5706562cd8901b2d44bc278e45fc06770dce165c63");

        /// <summary>
        /// Decodes Body as UTF-8 to give the operation text, costing one array and one string per
        /// call.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    /// <summary>
    /// Sends the SearchElements operation through an injected executor. All fields are readonly and
    /// set only in the constructor, so ExecuteAsync reads shared state but never changes it between
    /// calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SearchElementsQuery : global::Dorbeza.CosmosV2.ISearchElementsQuery, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Carries out the request and yields the typed result; the constructor rejects null, so it
        /// is never null afterwards.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ISearchElementsResult> _operationExecutor;
        /// <summary>
        /// Each formatter is fetched once by a type-name string and used only by the matching
        /// Format method below, one per query variable.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _elementSearchFilterInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _elementSearchOrderByInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _pagingInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;

        /// <summary>
        /// Only operationExecutor gets a null check. serializerResolver is dereferenced directly,
        /// so a null resolver ends in a NullReferenceException at the first lookup rather than an
        /// ArgumentNullException.
        /// </summary>
        public SearchElementsQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ISearchElementsResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The keys are schema type names, such as "ElementSearchFilterInput" for the filter
            // variable and "String" for locale. The enum serializers in this namespace expose
            // names of the same kind through TypeName.
            _elementSearchFilterInputFormatter = serializerResolver.GetInputValueFormatter("ElementSearchFilterInput");
            _elementSearchOrderByInputFormatter = serializerResolver.GetInputValueFormatter("ElementSearchOrderByInput");
            _pagingInputFormatter = serializerResolver.GetInputValueFormatter("PagingInput");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
        }

        /// <summary>
        /// Any argument may be null, and it is then sent as a null variable. Because the method is
        /// async, an exception thrown while a formatter formats a value is stored in the returned
        /// task instead of being thrown at the call.
        /// </summary>
        public async System.Threading.Tasks.Task<StrawberryShake.IOperationResult<ISearchElementsResult>> ExecuteAsync(
            ElementSearchFilterInput filter,
            ElementSearchOrderByInput orderBy,
            PagingInput paging,
            string locale,
            System.Nullable<CountryCode> country,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(filter, orderBy, paging, locale, country);
            // The cancellation token reaches only the executor, so the formatting in CreateRequest
            // cannot be cancelled. ConfigureAwait(false) lets the continuation run without the
            // caller's synchronization context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Adds all five keys on every call, even when a value is null, so the dictionary always
        /// holds exactly filter, orderBy, paging, locale and country. Dictionary.Add throws on a
        /// repeated key, so each name can appear only once.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(ElementSearchFilterInput filter, ElementSearchOrderByInput orderBy, PagingInput paging, string locale, System.Nullable<CountryCode> country)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("filter", FormatFilter(filter));
            variables.Add("orderBy", FormatOrderBy(orderBy));
            variables.Add("paging", FormatPaging(paging));
            variables.Add("locale", FormatLocale(locale));
            variables.Add("country", FormatCountry(country));
            // The id and the document both come from the same shared instance, so the id sent is
            // always that document's hash value.
            return new global::StrawberryShake.OperationRequest(
                id: SearchElementsQueryDocument.Instance.Hash.Value,
                name: "SearchElements",
                document: SearchElementsQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// Returns null for a null input, so the formatter is never called with null. The four
        /// methods below follow the same pattern for their own variables.
        /// </summary>
        private object? FormatFilter(ElementSearchFilterInput value)
        {
            if (value is null)
            {
                return null;
            }

            return _elementSearchFilterInputFormatter.Format(value);
        }

        private object? FormatOrderBy(ElementSearchOrderByInput value)
        {
            if (value is null)
            {
                return null;
            }

            return _elementSearchOrderByInputFormatter.Format(value);
        }

        private object? FormatPaging(PagingInput value)
        {
            if (value is null)
            {
                return null;
            }

            return _pagingInputFormatter.Format(value);
        }

        private object? FormatLocale(string value)
        {
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatCountry(System.Nullable<CountryCode> value)
        {
            if (value is null)
            {
                return null;
            }

            // Reached only when the nullable has a value. Passing it as object boxes the
            // underlying CountryCode, so the formatter receives a CountryCode and never a Nullable
            // wrapper.
            return _countryCodeFormatter.Format(value);
        }
    }
}
