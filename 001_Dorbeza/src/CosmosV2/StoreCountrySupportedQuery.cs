/*
 * Sends one GraphQL operation that takes a country code. The document class holds the operation
 * text and its hash as one shared instance, and the query class builds a request around that
 * instance and hands it to an injected executor. ExecuteAsync calls CreateRequest, which formats
 * the code with a formatter resolved once in the constructor and stores it under its variable
 * name. CreateRequest then wraps the code with the document's hash value as the request id.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StoreCountrySupportedQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The private constructor leaves Instance as the only object, so every request refers to
        /// the same document and hash.
        /// </summary>
        private StoreCountrySupportedQueryDocument()
        {
        }

        public static StoreCountrySupportedQueryDocument Instance { get; } = new StoreCountrySupportedQueryDocument();

        /// <summary>
        /// Each read of Body allocates a new array holding the operation text as UTF-8 bytes,
        /// exposed as a read-only span.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 83, 116, 111, 114, 101, 67, 111, 117, 110, 116, 114, 121, 83, 117,
            112, 112, 111, 114, 116, 101, 100, 40, 36, 99, 111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 58,
            32, 67, 111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 33, 41, 32, 123, 32, 115, 116, 111, 114,
            101, 95, 105, 115, 67, 111, 117, 110, 116, 114, 121, 83, 117, 112, 112, 111, 114, 116, 101, 100,
            40, 99, 111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 58, 32, 36, 99, 111, 117, 110, 116, 114,
            121, 67, 111, 100, 101, 41, 32, 125
        };

        /// <summary>
        /// The first argument names the hash algorithm and the second is the hex digest. The hash
        /// is created once per instance, and CreateRequest sends its Value as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "74ab10a2eb1d473d1bd667db229537c3effb4496158d153ad02ea1839ee5ebfe");

        /// <summary>
        /// Decodes Body back to a string, so the printed form is the operation text itself.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StoreCountrySupportedQuery : global::Dorbeza.CosmosV2.IStoreCountrySupportedQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IStoreCountrySupportedResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;

        public StoreCountrySupportedQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IStoreCountrySupportedResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Only the executor is null-checked. The CountryCode formatter is looked up once here
            // and reused by every request.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
        }

        public async System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IStoreCountrySupportedResult>> ExecuteAsync(
            CountryCode countryCode,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(countryCode);
            // ConfigureAwait(false) lets the rest of the method run without returning to the
            // caller's synchronization context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(CountryCode countryCode)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The key must match the variable name the operation declares, because GraphQL binds
            // variable values by name.
            variables.Add("countryCode", FormatCountryCode(countryCode));
            return new global::StrawberryShake.OperationRequest(
                id: StoreCountrySupportedQueryDocument.Instance.Hash.Value,
                name: "StoreCountrySupported",
                document: StoreCountrySupportedQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatCountryCode(CountryCode value)
        {
            // There is no null check here; the value goes straight to the formatter.
            return _countryCodeFormatter.Format(value);
        }
    }
}
