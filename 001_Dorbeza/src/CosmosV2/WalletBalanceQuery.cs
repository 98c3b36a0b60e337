namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// The sole shared document for the wallet balance query. Its hash is the request id and must
    /// follow any change to Body.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletBalanceQueryDocument : global::StrawberryShake.IDocument
    {
        private WalletBalanceQueryDocument()
        {
        }

        public static WalletBalanceQueryDocument Instance { get; } = new WalletBalanceQueryDocument();

        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 87, 97, 108, 108, 101, 116, 66, 97, 108, 97, 110, 99, 101, 40, 36,
            108, 111, 99, 97, 108, 101, 58, 32, 83, 116, 114, 105, 110, 103, 44, 32, 36, 99, 111, 117, 110,
            116, 114, 121, 67, 111, 100, 101, 58, 32, 67, 111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 41,
            32, 123, 32, 99, 117, 115, 116, 111, 109, 101, 114, 95, 119, 97, 108, 108, 101, 116, 66, 97, 108,
            97, 110, 99, 101, 40, 99, 111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 58, 32, 36, 99, 111,
            117, 110, 116, 114, 121, 67, 111, 100, 101, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97,
            109, 101, 32, 102, 111, 114, 109, 97, 116, 116, 101, 100, 86, 97, 108, 117, 101, 40, 108, 111, 99,
            97, 108, 101, 58, 32, 36, 108, 111, 99, 97, 108, 101, 41, 32, 99, 117, 114, 114, 101, 110, 99, 121,
            32, 97, 109, 111, 117, 110, 116, 32, 125, 32, 125
        };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "8c072d8973de054c7e444d8a2b3f72ee9da9e8553d04c2f6248ac8ff778beea9");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class WalletBalanceQuery : global::Dorbeza.CosmosV2.IWalletBalanceQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IWalletBalanceResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Two formatters are resolved once: one for the locale string and one for the country
        /// code.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;

        public WalletBalanceQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IWalletBalanceResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
        }

        /// <summary>
        /// Both arguments may be null. Neither is rejected, and each is then sent as a null
        /// variable.
        /// </summary>
        public async System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IWalletBalanceResult>> ExecuteAsync(
            string locale,
            System.Nullable<CountryCode> countryCode,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(locale, countryCode);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string locale, System.Nullable<CountryCode> countryCode)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // Both keys are always added, so the variables dictionary holds exactly two entries on
            // every call.
            variables.Add("locale", FormatLocale(locale));
            variables.Add("countryCode", FormatCountryCode(countryCode));
            return new global::StrawberryShake.OperationRequest(
                id: WalletBalanceQueryDocument.Instance.Hash.Value,
                name: "WalletBalance",
                document: WalletBalanceQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatLocale(string value)
        {
            // Null is accepted here and sent as a null variable, and no exception is thrown.
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatCountryCode(System.Nullable<CountryCode> value)
        {
            // A Nullable<CountryCode> without a value is sent as null. Only a present code reaches
            // the formatter.
            if (value is null)
            {
                return null;
            }

            return _countryCodeFormatter.Format(value);
        }
    }
}
