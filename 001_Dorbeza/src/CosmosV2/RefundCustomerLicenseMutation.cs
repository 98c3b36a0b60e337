/*
 * Declares and implements the RefundCustomerLicense GraphQL mutation.
 * RefundCustomerLicenseMutationDocument holds one shared copy of the mutation bytes and hash.
 * RefundCustomerLicenseMutation resolves an ID and a String formatter at construction. It turns
 * the licence id and reason into a variables map and passes an OperationRequest to the injected
 * executor. Both arguments are required: a null for either one throws before the executor is
 * called.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Asks for a refund of one customer licence.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IRefundCustomerLicenseMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Both strings must be non-null; otherwise the implementation throws ArgumentNullException
        /// through the returned task.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IRefundCustomerLicenseResult>> ExecuteAsync(
            string customerLicenseId,
            string refundReason,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RefundCustomerLicenseMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Private, so Instance is the single object of this type.
        /// </summary>
        private RefundCustomerLicenseMutationDocument()
        {
        }

        /// <summary>
        /// Read by CreateRequest for both the document and the request id.
        /// </summary>
        public static RefundCustomerLicenseMutationDocument Instance { get; } = new RefundCustomerLicenseMutationDocument();

        /// <summary>
        /// Allocated anew on each read; ToString decodes the same bytes as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 82, 101, 102, 117, 110, 100, 67, 117, 115, 116, 111, 109,
            101, 114, 76, 105, 99, 101, 110, 115, 101, 40, 36, 99, 117, 115, 116, 111, 109, 101, 114, 76, 105,
            99, 101, 110, 115, 101, 73, 100, 58, 32, 73, 68, 33, 44, 32, 36, 114, 101, 102, 117, 110, 100, 82,
            101, 97, 115, 111, 110, 58, 32, 83, 116, 114, 105, 110, 103, 33, 41, 32, 123, 32, 115, 116, 111,
            114, 101, 95, 114, 101, 102, 117, 110, 100, 67, 117, 115, 116, 111, 109, 101, 114, 76, 105, 99, 101,
            110, 115, 101, 40, 99, 117, 115, 116, 111, 109, 101, 114, 76, 105, 99, 101, 110, 115, 101, 73, 100,
            58, 32, 36, 99, 117, 115, 116, 111, 109, 101, 114, 76, 105, 99, 101, 110, 115, 101, 73, 100, 44, 32,
            114, 101, 102, 117, 110, 100, 82, 101, 97, 115, 111, 110, 58, 32, 36, 114, 101, 102, 117, 110, 100,
            82, 101, 97, 115, 111, 110, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97, 109, 101, 32, 114,
            101, 102, 117, 110, 100, 84, 121, 112, 101, 32, 115, 116, 97, 116, 117, 115, 32, 125, 32, 125
        };

        /// <summary>
        /// Hash.Value is sent as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "9bf9ab56a003c372d9ec66701ab1789bfdd1d6c397051a8adc27b498e2f8fba4");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RefundCustomerLicenseMutation : global::Dorbeza.CosmosV2.IRefundCustomerLicenseMutation, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IRefundCustomerLicenseResult> _operationExecutor;
        /// <summary>
        /// Formats the licence id as a GraphQL ID rather than a plain String.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        /// <summary>
        /// Both formatters are fetched once here and reused by every call; only operationExecutor
        /// is checked for null.
        /// </summary>
        public RefundCustomerLicenseMutation(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IRefundCustomerLicenseResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IRefundCustomerLicenseResult>> ExecuteAsync(
            string customerLicenseId,
            string refundReason,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Building can throw for a null argument; because this method is async, the exception
            // ends up in the returned task and the executor is not called.
            var request = CreateRequest(customerLicenseId, refundReason);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string customerLicenseId, string refundReason)
        {
            // Keyed by GraphQL variable name, with one Add per argument.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The licence id is formatted before the reason, so if both are null the failure
            // raised is the one for customerLicenseId, though the parameter name reads "value" in
            // either case.
            variables.Add("customerLicenseId", FormatCustomerLicenseId(customerLicenseId));
            variables.Add("refundReason", FormatRefundReason(refundReason));
            // The id, name and document are the same on every call; only the two variables vary.
            return new global::StrawberryShake.OperationRequest(
                id: RefundCustomerLicenseMutationDocument.Instance.Hash.Value,
                name: "RefundCustomerLicense",
                document: RefundCustomerLicenseMutationDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// Null throws ArgumentNullException with parameter name "value"; an empty string passes
        /// the check and reaches the ID formatter.
        /// </summary>
        private object? FormatCustomerLicenseId(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// Follows the same rule as the licence id: null throws, and empty text is sent as it is.
        /// </summary>
        private object? FormatRefundReason(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }
    }
}
