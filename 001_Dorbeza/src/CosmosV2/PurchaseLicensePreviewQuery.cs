/*
 * Builds and sends the PurchaseLicensePreview GraphQL query. It takes the license, country code
 * and wallet flag of the purchase mutation, but not its trial, payment, idempotency or operating
 * system arguments. PurchaseLicensePreviewQueryDocument keeps one shared copy of the query bytes
 * and hash. PurchaseLicensePreviewQuery resolves three formatters at construction, maps its
 * arguments into a variables dictionary and passes the resulting OperationRequest to the injected
 * executor.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicensePreviewQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private, so Instance is the only object of this type.
        /// </summary>
        private PurchaseLicensePreviewQueryDocument()
        {
        }

        /// <summary>
        /// Read by CreateRequest for both the document and the request id.
        /// </summary>
        public static PurchaseLicensePreviewQueryDocument Instance { get; } = new PurchaseLicensePreviewQueryDocument();

        /// <summary>
        /// A new array is allocated on each read; ToString turns it back into text with UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            113, 117, 101, 114, 121, 32, 80, 117, 114, 99, 104, 97, 115, 101, 76, 105, 99, 101, 110, 115, 101,
            80, 114, 101, 118, 105, 101, 119, 40, 36, 108, 105, 99, 101, 110, 115, 101, 58, 32, 67, 104, 101,
            99, 107, 111, 117, 116, 76, 105, 99, 101, 110, 115, 101, 73, 110, 112, 117, 116, 33, 44, 32, 36,
            99, 111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 58, 32, 67, 111, 117, 110, 116, 114, 121, 67,
            111, 100, 101, 44, 32, 36, 97, 112, 112, 108, 121, 87, 97, 108, 108, 101, 116, 66, 97, 108, 97,
            110, 99, 101, 58, 32, 66, 111, 111, 108, 101, 97, 110, 33, 41, 32, 123, 32, 115, 116, 111, 114,
            101, 95, 111, 114, 100, 101, 114, 76, 105, 99, 101, 110, 115, 101, 80, 114, 101, 118, 105, 101,
            119, 40, 108, 105, 99, 101, 110, 115, 101, 58, 32, 36, 108, 105, 99, 101, 110, 115, 101, 44, 32,
            99, 111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 58, 32, 36, 99, 111, 117, 110, 116, 114, 121,
            67, 111, 100, 101, 44, 32, 97, 112, 112, 108, 121, 87, 97, 108, 108, 101, 116, 66, 97, 108, 97,
            110, 99, 101, 58, 32, 36, 97, 112, 112, 108, 121, 87, 97, 108, 108, 101, 116, 66, 97, 108, 97, 110,
            99, 101, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 116, 97, 120, 32, 123,
            32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 116, 97, 120, 66, 101, 104, 97, 118, 105,
            111, 117, 114, 32, 116, 97, 120, 66, 114, 101, 97, 107, 100, 111, 119, 110, 32, 123, 32, 95, 95,
            116, 121, 112, 101, 110, 97, 109, 101, 32, 97, 109, 111, 117, 110, 116, 32, 116, 97, 120, 84, 121,
            112, 101, 32, 125, 32, 125, 32, 97, 112, 112, 108, 105, 101, 100, 66, 97, 108, 97, 110, 99, 101,
            32, 112, 97, 121, 97, 98, 108, 101, 65, 109, 111, 117, 110, 116, 32, 116, 111, 116, 97, 108, 65,
            109, 111, 117, 110, 116, 69, 120, 99, 108, 117, 115, 105, 118, 101, 32, 125, 32, 125
        };

        /// <summary>
        /// Its Value becomes the request id in CreateRequest.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "39073f461f8a010966017621f695b3cbcc59fa6ce81edbd78b755b08bf58bd80");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicensePreviewQuery : global::Dorbeza.CosmosV2.IPurchaseLicensePreviewQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPurchaseLicensePreviewResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _checkoutLicenseInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;
        /// <summary>
        /// Used here only for applyWalletBalance.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter;

        /// <summary>
        /// Formatters are fetched once by GraphQL type name and reused by every call; only the
        /// executor is checked for null.
        /// </summary>
        public PurchaseLicensePreviewQuery(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPurchaseLicensePreviewResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _checkoutLicenseInputFormatter = serializerResolver.GetInputValueFormatter("CheckoutLicenseInput");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        public async System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IPurchaseLicensePreviewResult>> ExecuteAsync(
            CheckoutLicenseInput license,
            System.Nullable<CountryCode> countryCode,
            bool applyWalletBalance,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null license throws while the request is built, inside this async method, so the
            // fault comes back through the returned task and the executor is never called.
            var request = CreateRequest(license, countryCode, applyWalletBalance);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(CheckoutLicenseInput license, System.Nullable<CountryCode> countryCode, bool applyWalletBalance)
        {
            // Holds one entry per argument, keyed by GraphQL variable name; a second Add of the
            // same key would throw.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("license", FormatLicense(license));
            variables.Add("countryCode", FormatCountryCode(countryCode));
            variables.Add("applyWalletBalance", FormatApplyWalletBalance(applyWalletBalance));
            // Every call shares the same id, name and document, so two calls differ only in the
            // variables map.
            return new global::StrawberryShake.OperationRequest(
                id: PurchaseLicensePreviewQueryDocument.Instance.Hash.Value,
                name: "PurchaseLicensePreview",
                document: PurchaseLicensePreviewQueryDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// Rejects null with an ArgumentNullException whose parameter name is "value".
        /// </summary>
        private object? FormatLicense(CheckoutLicenseInput value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _checkoutLicenseInputFormatter.Format(value);
        }

        /// <summary>
        /// Null yields a null entry instead of a formatted value; for example, countryCode null
        /// gives variables["countryCode"] = null.
        /// </summary>
        private object? FormatCountryCode(System.Nullable<CountryCode> value)
        {
            if (value is null)
            {
                return null;
            }

            return _countryCodeFormatter.Format(value);
        }

        /// <summary>
        /// A bool has no null case, so the value always goes through the Boolean formatter.
        /// </summary>
        private object? FormatApplyWalletBalance(bool value)
        {
            return _booleanFormatter.Format(value);
        }
    }
}
