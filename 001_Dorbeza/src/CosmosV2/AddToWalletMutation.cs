/*
 * Sends the wallet top-up mutation through StrawberryShake. AddToWalletMutationDocument holds the
 * operation text as UTF-8 bytes, along with a hash labelled sha256Hash. AddToWalletMutation
 * formats its five arguments into variables and wraps them, with the document and its hash, in an
 * OperationRequest. It then awaits the executor and returns that result. The formatters are looked
 * up once, by GraphQL type name, when the mutation object is built.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AddToWalletMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The private constructor leaves Instance as the only document object.
        /// </summary>
        private AddToWalletMutationDocument()
        {
        }

        /// <summary>
        /// Every request of this operation shares this instance.
        /// </summary>
        public static AddToWalletMutationDocument Instance { get; } = new AddToWalletMutationDocument();

        /// <summary>
        /// Each read allocates a fresh array holding these bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 65, 100, 100, 84, 111, 87, 97, 108, 108, 101, 116, 40,
            36, 119, 97, 108, 108, 101, 116, 84, 105, 101, 114, 73, 100, 58, 32, 73, 68, 33, 44, 32, 36, 99,
            111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 58, 32, 67, 111, 117, 110, 116, 114, 121, 67, 111,
            100, 101, 44, 32, 36, 112, 97, 121, 109, 101, 110, 116, 77, 101, 116, 104, 111, 100, 58, 32, 80,
            97, 121, 109, 101, 110, 116, 77, 101, 116, 104, 111, 100, 33, 44, 32, 36, 105, 100, 101, 109, 112,
            111, 116, 101, 110, 99, 121, 72, 97, 115, 104, 58, 32, 83, 116, 114, 105, 110, 103, 44, 32, 36,
            111, 115, 58, 32, 79, 112, 101, 114, 97, 116, 105, 110, 103, 83, 121, 115, 116, 101, 109, 41, 32,
            123, 32, 115, 116, 111, 114, 101, 95, 111, 114, 100, 101, 114, 87, 97, 108, 108, 101, 116, 84, 111,
            112, 85, 112, 40, 119, 97, 108, 108, 101, 116, 84, 105, 101, 114, 73, 100, 58, 32, 36, 119, 97,
            108, 108, 101, 116, 84, 105, 101, 114, 73, 100, 44, 32, 99, 111, 117, 110, 116, 114, 121, 67, 111,
            100, 101, 58, 32, 36, 99, 111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 44, 32, 112, 97, 121,
            109, 101, 110, 116, 77, 101, 116, 104, 111, 100, 58, 32, 36, 112, 97, 121, 109, 101, 110, 116, 77,
            101, 116, 104, 111, 100, 44, 32, 105, 100, 101, 109, 112, 111, 116, 101, 110, 99, 121, 72, 97, 115,
            104, 58, 32, 36, 105, 100, 101, 109, 112, 111, 116, 101, 110, 99, 121, 72, 97, 115, 104, 44, 32,
            111, 115, 58, 32, 36, 111, 115, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32,
            111, 114, 100, 101, 114, 73, 100, 32, 114, 101, 100, 105, 114, 101, 99, 116, 85, 114, 108, 32, 125,
            32, 125
        };

        /// <summary>
        /// CreateRequest uses this value string as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "83a56208410572a90466b5fb338c1d403698bb72f512da02a2b7c08b5734dba2");

        /// <summary>
        /// Decodes Body as UTF-8 to give the operation text.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AddToWalletMutation : global::Dorbeza.CosmosV2.IAddToWalletMutation, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Runs each built request and yields the typed result.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IAddToWalletResult> _operationExecutor;
        /// <summary>
        /// Each formatter turns a C# value into the wire form of one GraphQL input type.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _paymentMethodFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;

        public AddToWalletMutation(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IAddToWalletResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor throws at once; the five formatters are then fetched by type name.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
            _paymentMethodFormatter = serializerResolver.GetInputValueFormatter("PaymentMethod");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IAddToWalletResult>> ExecuteAsync(
            global::System.String walletTierId,
            global::Dorbeza.CosmosV2.CountryCode? countryCode,
            global::Dorbeza.CosmosV2.PaymentMethod paymentMethod,
            global::System.String idempotencyHash,
            global::Dorbeza.CosmosV2.OperatingSystem? os,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Formatting runs inside this async method, so a null walletTierId shows up as a
            // faulted task when awaited, not as a throw at the call.
            var request = CreateRequest(walletTierId, countryCode, paymentMethod, idempotencyHash, os);
            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.String walletTierId, global::Dorbeza.CosmosV2.CountryCode? countryCode, global::Dorbeza.CosmosV2.PaymentMethod paymentMethod, global::System.String idempotencyHash, global::Dorbeza.CosmosV2.OperatingSystem? os)
        {
            // Every key is added even when its formatted value is null, so the request always
            // carries all five variables.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("walletTierId", FormatWalletTierId(walletTierId));
            variables.Add("countryCode", FormatCountryCode(countryCode));
            variables.Add("paymentMethod", FormatPaymentMethod(paymentMethod));
            variables.Add("idempotencyHash", FormatIdempotencyHash(idempotencyHash));
            variables.Add("os", FormatOs(os));
            // The document's hash value serves as the request id, paired with the operation name
            // AddToWallet.
            return new global::StrawberryShake.OperationRequest(
                id: AddToWalletMutationDocument.Instance.Hash.Value,
                name: "AddToWallet",
                document: AddToWalletMutationDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// The tier id is required: null throws ArgumentNullException.
        /// </summary>
        private object? FormatWalletTierId(global::System.String value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// A missing country code becomes a null variable instead of an error.
        /// </summary>
        private object? FormatCountryCode(global::Dorbeza.CosmosV2.CountryCode? value)
        {
            if (value is null)
            {
                return null;
            }

            return _countryCodeFormatter.Format(value);
        }

        /// <summary>
        /// PaymentMethod is a non-nullable value, so it is always formatted.
        /// </summary>
        private object? FormatPaymentMethod(global::Dorbeza.CosmosV2.PaymentMethod value)
        {
            return _paymentMethodFormatter.Format(value);
        }

        /// <summary>
        /// Although the parameter is a plain string, a null hash is sent as a null variable rather
        /// than throwing, unlike walletTierId.
        /// </summary>
        private object? FormatIdempotencyHash(global::System.String value)
        {
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// A null os likewise becomes a null variable.
        /// </summary>
        private object? FormatOs(global::Dorbeza.CosmosV2.OperatingSystem? value)
        {
            if (value is null)
            {
                return null;
            }

            return _operatingSystemFormatter.Format(value);
        }
    }
}
