/*
 * Builds and runs a query that takes an id, an operating system and an optional product variant.
 * PluginDownloadInfoQueryDocument supplies the fixed operation text and its hash through a single
 * shared instance. PluginDownloadInfoQuery resolves one formatter per argument type in its
 * constructor. On each call it formats the three arguments into a variables dictionary and wraps
 * them with the document in an OperationRequest. It hands that request to the injected executor,
 * which yields the typed result.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Returns the assets and Windows properties needed to download a plugin.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IPluginDownloadInfoQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// The id must not be null. The os value goes to its formatter without a null check. A null
        /// productVariant is stored as a null variable value.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IPluginDownloadInfoResult>> ExecuteAsync(
            string id,
            global::Dorbeza.CosmosV2.OperatingSystem os,
            global::Dorbeza.CosmosV2.ProductVariant? productVariant,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Holds the operation text as UTF-8 bytes with its SHA-256 hash. The private constructor makes
    /// Instance the one copy that every request shares.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PluginDownloadInfoQueryDocument : global::StrawberryShake.IDocument
    {
        private PluginDownloadInfoQueryDocument()
        {
        }

        public static PluginDownloadInfoQueryDocument Instance { get; } = new PluginDownloadInfoQueryDocument();

        /// <summary>
        /// Each access allocates a new array and wraps it as a read-only span, so no caller can
        /// change what later reads return.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 80, 108, 117, 103, 105, 110, 68, 111, 119, 110, 108, 111, 97, 100, 73,
            110, 102, 111, 40, 36, 105, 100, 58, 32, 83, 116, 114, 105, 110, 103, 33, 44, 32, 36, 111, 115, 58,
            32, 79, 112, 101, 114, 97, 116, 105, 110, 103, 83, 121, 115, 116, 101, 109, 33, 44, 32, 36, 112,
            114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 58, 32, 80, 114, 111, 100, 117, 99,
            116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 112, 114, 111, 100, 117, 99, 116, 40, 105,
            100, 58, 32, 36, 105, 100, 44, 32, 112, 114, 111, 100, 117, 99, 116, 84, 121, 112, 101, 58, 32, 112,
            108, 117, 103, 105, 110, 44, 32, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116,
            58, 32, 36, 112, 114, 111, 100, 117, 99, 116, 86, 97, 114, 105, 97, 110, 116, 41, 32, 123, 32, 95,
            95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111, 100, 117,
            99, 116, 80, 108, 117, 103, 105, 110, 32, 123, 32, 112, 108, 117, 103, 105, 110, 65, 115, 115, 101,
            116, 115, 58, 32, 97, 115, 115, 101, 116, 115, 40, 111, 115, 58, 32, 36, 111, 115, 41, 32, 123, 32,
            95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 97, 115, 115, 101, 116, 84, 121, 112, 101, 32,
            112, 97, 99, 107, 97, 103, 101, 70, 105, 108, 101, 82, 101, 102, 114, 101, 115, 104, 85, 114, 108,
            32, 118, 101, 114, 115, 105, 111, 110, 32, 125, 32, 119, 105, 110, 80, 114, 111, 112, 115, 32, 123,
            32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 109, 105, 110, 83, 117, 112, 112, 111, 114,
            116, 101, 100, 86, 101, 114, 115, 105, 111, 110, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97,
            109, 101, 32, 118, 101, 114, 115, 105, 111, 110, 78, 97, 109, 101, 32, 118, 101, 114, 115, 105, 111,
            110, 78, 117, 109, 98, 101, 114, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32,
            109, 97, 106, 111, 114, 32, 109, 105, 110, 111, 114, 32, 112, 97, 116, 99, 104, 32, 125, 32, 125,
            32, 125, 32, 125, 32, 125, 32, 125
        };

        /// <summary>
        /// Its Value is used as the request id in CreateRequest.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "7e7665892a3363a834255c5c2a84bbd934eb3455c7dddbc7e721a4b3a1070d97");

        /// <summary>
        /// Decodes Body as UTF-8 to give back the operation text.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PluginDownloadInfoQuery : global::Dorbeza.CosmosV2.IPluginDownloadInfoQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPluginDownloadInfoResult> _operationExecutor;
        /// <summary>
        /// Each formatter is resolved once, by the type names "String", "OperatingSystem" and
        /// "ProductVariant", and is reused for every request this instance builds.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productVariantFormatter;

        public PluginDownloadInfoQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPluginDownloadInfoResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor fails at construction rather than at the first call.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
            _productVariantFormatter = serializerResolver.GetInputValueFormatter("ProductVariant");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IPluginDownloadInfoResult>> ExecuteAsync(
            string id,
            global::Dorbeza.CosmosV2.OperatingSystem os,
            global::Dorbeza.CosmosV2.ProductVariant? productVariant,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Because the method is async, an ArgumentNullException from a null id comes back
            // through the returned task instead of being thrown at the call site.
            var request = CreateRequest(id, os, productVariant);
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string id, global::Dorbeza.CosmosV2.OperatingSystem os, global::Dorbeza.CosmosV2.ProductVariant? productVariant)
        {
            // The keys are the operation's variable names. Each key is fixed and added once, so
            // Add never meets a duplicate.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("id", FormatId(id));
            variables.Add("os", FormatOs(os));
            // A null productVariant still adds its key, with a null value.
            variables.Add("productVariant", FormatProductVariant(productVariant));
            // The document hash serves as the request id, alongside the fixed operation name and
            // the shared document instance.
            return new global::StrawberryShake.OperationRequest(
                id: PluginDownloadInfoQueryDocument.Instance.Hash.Value,
                name: "PluginDownloadInfo",
                document: PluginDownloadInfoQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatId(string value)
        {
            // The id is required, so null is rejected before formatting.
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Unlike the other two arguments, os has no null handling here; its value goes straight to
        /// the formatter.
        /// </summary>
        private object? FormatOs(global::Dorbeza.CosmosV2.OperatingSystem value)
        {
            return _operatingSystemFormatter.Format(value);
        }

        private object? FormatProductVariant(global::Dorbeza.CosmosV2.ProductVariant? value)
        {
            // Null skips the formatter and is stored unchanged, so the variable is present but
            // empty.
            if (value is null)
            {
                return null;
            }

            return _productVariantFormatter.Format(value);
        }
    }
}
