namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ZalraVexProductQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private so that Instance is the only document object that requests refer to.
        /// </summary>
        private ZalraVexProductQueryDocument()
        {
        }

        public static ZalraVexProductQueryDocument Instance { get; } = new ZalraVexProductQueryDocument();

        /// <summary>
        /// The operation text as UTF-8 bytes. A new array is built on every read.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 90, 97, 108, 114, 97, 86, 101, 120, 80, 114, 111, 100, 117, 99, 116,
            40, 36, 108, 111, 99, 97, 108, 101, 58, 32, 83, 116, 114, 105, 110, 103, 41, 32, 123, 32, 112, 114,
            111, 100, 117, 99, 116, 95, 103, 101, 116, 72, 105, 100, 100, 101, 110, 40, 115, 108, 117, 103, 58,
            32, 34, 122, 97, 108, 114, 97, 118, 101, 120, 34, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110,
            97, 109, 101, 32, 46, 46, 46, 32, 111, 110, 32, 80, 114, 111, 100, 117, 99, 116, 65, 112, 112, 108,
            105, 99, 97, 116, 105, 111, 110, 32, 123, 32, 119, 104, 97, 116, 73, 115, 78, 101, 119, 40, 108,
            111, 99, 97, 108, 101, 58, 32, 123, 32, 108, 111, 99, 97, 108, 101, 58, 32, 36, 108, 111, 99, 97,
            108, 101, 32, 125, 41, 32, 125, 32, 125, 32, 125
        };

        /// <summary>
        /// CreateRequest uses this value as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "a8d31df079046e31fd770baf9721b974734b6ab100db9bea812a1956ec78df95");

        /// <summary>
        /// Decodes Body as UTF-8 to give the operation text as sent.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ZalraVexProductQuery : global::Dorbeza.CosmosV2.IZalraVexProductQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IZalraVexProductResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        /// <summary>
        /// A null executor throws ArgumentNullException. A null serializerResolver fails at the
        /// GetInputValueFormatter call instead.
        /// </summary>
        public ZalraVexProductQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IZalraVexProductResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Resolved once by scalar name and reused for every request.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IZalraVexProductResult>> ExecuteAsync(
            string locale,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(locale);
            // ConfigureAwait(false): the continuation does not resume on the caller's context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string locale)
        {
            // The locale key is always present, holding null when locale is null.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("locale", FormatLocale(locale));
            return new global::StrawberryShake.OperationRequest(
                id: ZalraVexProductQueryDocument.Instance.Hash.Value,
                name: "ZalraVexProduct",
                document: ZalraVexProductQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatLocale(string value)
        {
            // Null is never passed to the formatter.
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }
    }
}
