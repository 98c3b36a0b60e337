/*
 * Builds and sends the PurchaseLicense GraphQL mutation. PurchaseLicenseMutationDocument holds one
 * shared copy of the operation text as UTF-8 bytes, together with its hash. When it is
 * constructed, PurchaseLicenseMutation resolves one input formatter per GraphQL input type. On
 * each call it turns the seven arguments into a name-to-value variables map and hands an
 * OperationRequest built from that map and the shared document to the injected executor. Only the
 * license argument is required, and it is checked while the map is filled, so a null license fails
 * before anything reaches the executor.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicenseMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private, so the only instance is the one held by Instance.
        /// </summary>
        private PurchaseLicenseMutationDocument()
        {
        }

        /// <summary>
        /// Shared by every request; CreateRequest reads both the document and its Hash from here.
        /// </summary>
        public static PurchaseLicenseMutationDocument Instance { get; } = new PurchaseLicenseMutationDocument();

        /// <summary>
        /// Each read allocates and fills a fresh array, so every caller gets its own copy; ToString
        /// decodes the same bytes as UTF-8 text.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 80, 117, 114, 99, 104, 97, 115, 101, 76, 105, 99, 101,
            110, 115, 101, 40, 36, 108, 105, 99, 101, 110, 115, 101, 58, 32, 67, 104, 101, 99, 107, 111, 117,
            116, 76, 105, 99, 101, 110, 115, 101, 73, 110, 112, 117, 116, 33, 44, 32, 36, 105, 115, 84, 114,
            105, 97, 108, 58, 32, 66, 111, 111, 108, 101, 97, 110, 33, 44, 32, 36, 99, 111, 117, 110, 116, 114,
            121, 67, 111, 100, 101, 58, 32, 67, 111, 117, 110, 116, 114, 121, 67, 111, 100, 101, 44, 32, 36,
            112, 97, 121, 109, 101, 110, 116, 77, 101, 116, 104, 111, 100, 58, 32, 80, 97, 121, 109, 101, 110,
            116, 77, 101, 116, 104, 111, 100, 33, 44, 32, 36, 105, 100, 101, 109, 112, 111, 116, 101, 110, 99,
            121, 72, 97, 115, 104, 58, 32, 83, 116, 114, 105, 110, 103, 44, 32, 36, 97, 112, 112, 108, 121, 87,
            97, 108, 108, 101, 116, 66, 97, 108, 97, 110, 99, 101, 58, 32, 66, 111, 111, 108, 101, 97, 110, 33,
            44, 32, 36, 111, 115, 58, 32, 79, 112, 101, 114, 97, 116, 105, 110, 103, 83, 121, 115, 116, 101,
            109, 41, 32, 123, 32, 115, 116, 111, 114, 101, 95, 111, 114, 100, 101, 114, 76, 105, 99, 101, 110,
            115, 101, 40, 108, 105, 99, 101, 110, 115, 101, 58, 32, 36, 108, 105, 99, 101, 110, 115, 101, 44,
            32, 105, 115, 84, 114, 105, 97, 108, 58, 32, 36, 105, 115, 84, 114, 105, 97, 108, 44, 32, 99, 111,
            117, 110, 116, 114, 121, 67, 111, 100, 101, 58, 32, 36, 99, 111, 117, 110, 116, 114, 121, 67, 111,
            100, 101, 44, 32, 112, 97, 121, 109, 101, 110, 116, 77, 101, 116, 104, 111, 100, 58, 32, 36, 112,
            97, 121, 109, 101, 110, 116, 77, 101, 116, 104, 111, 100, 44, 32, 105, 100, 101, 109, 112, 111,
            116, 101, 110, 99, 121, 72, 97, 115, 104, 58, 32, 36, 105, 100, 101, 109, 112, 111, 116, 101, 110,
            99, 121, 72, 97, 115, 104, 44, 32, 97, 112, 112, 108, 121, 87, 97, 108, 108, 101, 116, 66, 97, 108,
            97, 110, 99, 101, 58, 32, 36, 97, 112, 112, 108, 121, 87, 97, 108, 108, 101, 116, 66, 97, 108, 97,
            110, 99, 101, 44, 32, 111, 115, 58, 32, 36, 111, 115, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101,
            110, 97, 109, 101, 32, 111, 114, 100, 101, 114, 73, 100, 32, 114, 101, 100, 105, 114, 101, 99, 116,
            85, 114, 108, 32, 125, 32, 125
        };

        /// <summary>
        /// Holds an algorithm label plus a hex value; CreateRequest sends Hash.Value as the request
        /// id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "c0e525e42dc179c572e66280430a173d0e45e1441dd745d9e0652a03d67fed4d");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicenseMutation : global::Dorbeza.CosmosV2.IPurchaseLicenseMutation, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Runs the built request; it is the only constructor argument that is checked for null.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPurchaseLicenseResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _checkoutLicenseInputFormatter;
        /// <summary>
        /// Shared by isTrial and applyWalletBalance, since both are GraphQL Boolean values.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _paymentMethodFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;

        /// <summary>
        /// Each formatter is looked up once here by GraphQL type name and then reused for every
        /// call, so the resolver must know all six names when the mutation is created.
        /// </summary>
        public PurchaseLicenseMutation(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IPurchaseLicenseResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _checkoutLicenseInputFormatter = serializerResolver.GetInputValueFormatter("CheckoutLicenseInput");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
            _paymentMethodFormatter = serializerResolver.GetInputValueFormatter("PaymentMethod");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
        }

        public async System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IPurchaseLicenseResult>> ExecuteAsync(
            CheckoutLicenseInput license,
            bool isTrial,
            System.Nullable<CountryCode> countryCode,
            PaymentMethod paymentMethod,
            string idempotencyHash,
            bool applyWalletBalance,
            System.Nullable<OperatingSystem> os,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Building the request is synchronous, so an ArgumentNullException for a null license
            // is thrown inside this async method and surfaces through the returned task rather
            // than at the call site.
            var request = CreateRequest(license, isTrial, countryCode, paymentMethod, idempotencyHash, applyWalletBalance, os);
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context; the cancellation token goes only to the executor.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(CheckoutLicenseInput license, bool isTrial, System.Nullable<CountryCode> countryCode, PaymentMethod paymentMethod, string idempotencyHash, bool applyWalletBalance, System.Nullable<OperatingSystem> os)
        {
            // Keys are the GraphQL variable names; Add throws on a repeated key, so each name is
            // added exactly once.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // License is formatted first, so a null license stops the build before any other
            // argument is formatted.
            variables.Add("license", FormatLicense(license));
            variables.Add("isTrial", FormatIsTrial(isTrial));
            // A null country code still adds the "countryCode" key, with a null value; the entry
            // is never left out of the map.
            variables.Add("countryCode", FormatCountryCode(countryCode));
            variables.Add("paymentMethod", FormatPaymentMethod(paymentMethod));
            variables.Add("idempotencyHash", FormatIdempotencyHash(idempotencyHash));
            variables.Add("applyWalletBalance", FormatApplyWalletBalance(applyWalletBalance));
            variables.Add("os", FormatOs(os));
            // The id is the document hash value and the document is the shared singleton, so every
            // call carries the same id, name and document and differs only in its variables.
            return new global::StrawberryShake.OperationRequest(
                id: PurchaseLicenseMutationDocument.Instance.Hash.Value,
                name: "PurchaseLicense",
                document: PurchaseLicenseMutationDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// License is the only argument that may not be null: it throws ArgumentNullException, and
        /// the reported parameter name is "value", not "license".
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
        /// A bool cannot be null, so there is no check; true and false both go through the Boolean
        /// formatter.
        /// </summary>
        private object? FormatIsTrial(bool value)
        {
            return _booleanFormatter.Format(value);
        }

        /// <summary>
        /// Null returns null without touching the formatter; otherwise the value goes to the
        /// CountryCode formatter.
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
        /// PaymentMethod is a non-nullable enum, so every call formats a value.
        /// </summary>
        private object? FormatPaymentMethod(PaymentMethod value)
        {
            return _paymentMethodFormatter.Format(value);
        }

        /// <summary>
        /// Unlike license, a null idempotency hash is allowed and sent as null; an empty string is
        /// not treated as null and goes through the String formatter.
        /// </summary>
        private object? FormatIdempotencyHash(string value)
        {
            if (value is null)
            {
                return null;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatApplyWalletBalance(bool value)
        {
            return _booleanFormatter.Format(value);
        }

        /// <summary>
        /// Follows the same null rule as the country code: null maps to null, and any value goes to
        /// the OperatingSystem formatter.
        /// </summary>
        private object? FormatOs(System.Nullable<OperatingSystem> value)
        {
            if (value is null)
            {
                return null;
            }

            return _operatingSystemFormatter.Format(value);
        }
    }
}
