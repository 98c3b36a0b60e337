/*
 * Sends a mutation that cancels one customer licence. CancelCustomerLicenseMutation formats the
 * licence id with the ID formatter and the reason with the String formatter, and adds both to a
 * variables dictionary. It then wraps that dictionary with the shared
 * CancelCustomerLicenseMutationDocument, whose hash is the request id, before the injected
 * executor runs it. Both arguments are required; a null for either is rejected before any request
 * exists.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Cancels one customer licence.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICancelCustomerLicenseMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// The id comes first and the reason second; both are plain strings, so swapping them
        /// compiles but sends each value under the other's name.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.ICancelCustomerLicenseResult>> ExecuteAsync(
            string customerLicenseId,
            string cancelReason,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Singleton document: the private constructor leaves Instance as the only object every cancel
    /// request refers to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CancelCustomerLicenseMutationDocument : global::StrawberryShake.IDocument
    {
        private CancelCustomerLicenseMutationDocument()
        {
        }

        public static CancelCustomerLicenseMutationDocument Instance { get; } = new CancelCustomerLicenseMutationDocument();

        /// <summary>
        /// Each read copies the stored UTF-8 operation text into a new array, which ToString
        /// decodes back into a string.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 67, 97, 110, 99, 101, 108, 67, 117, 115, 116, 111, 109,
            101, 114, 76, 105, 99, 101, 110, 115, 101, 40, 36, 99, 117, 115, 116, 111, 109, 101, 114, 76, 105,
            99, 101, 110, 115, 101, 73, 100, 58, 32, 73, 68, 33, 44, 32, 36, 99, 97, 110, 99, 101, 108, 82, 101,
            97, 115, 111, 110, 58, 32, 83, 116, 114, 105, 110, 103, 33, 41, 32, 123, 32, 115, 116, 111, 114,
            101, 95, 99, 97, 110, 99, 101, 108, 67, 117, 115, 116, 111, 109, 101, 114, 76, 105, 99, 101, 110,
            115, 101, 40, 99, 117, 115, 116, 111, 109, 101, 114, 76, 105, 99, 101, 110, 115, 101, 73, 100, 58,
            32, 36, 99, 117, 115, 116, 111, 109, 101, 114, 76, 105, 99, 101, 110, 115, 101, 73, 100, 44, 32, 99,
            97, 110, 99, 101, 108, 82, 101, 97, 115, 111, 110, 58, 32, 36, 99, 97, 110, 99, 101, 108, 82, 101,
            97, 115, 111, 110, 41, 32, 125
        };

        /// <summary>
        /// A fixed string, not derived from Body at run time; its Value is sent as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "b9bcd7a877646f52a2fb281b77b20e032dc9ae3909a921c3bab1885c8d8d54b3");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CancelCustomerLicenseMutation : global::Dorbeza.CosmosV2.ICancelCustomerLicenseMutation, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ICancelCustomerLicenseResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        /// <summary>
        /// Only the executor is null-checked; a null resolver fails on the first
        /// GetInputValueFormatter call with a NullReferenceException.
        /// </summary>
        public CancelCustomerLicenseMutation(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.ICancelCustomerLicenseResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.ICancelCustomerLicenseResult>> ExecuteAsync(
            string customerLicenseId,
            string cancelReason,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The id is formatted before the reason, so when both are null the stored
            // ArgumentNullException comes from the id check. Because the method is async, that
            // exception reaches the caller through the returned task.
            var request = CreateRequest(customerLicenseId, cancelReason);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string customerLicenseId, string cancelReason)
        {
            // Always exactly two entries; neither can be null, because both format methods throw
            // on null input.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("customerLicenseId", FormatCustomerLicenseId(customerLicenseId));
            variables.Add("cancelReason", FormatCancelReason(cancelReason));
            return new global::StrawberryShake.OperationRequest(
                id: CancelCustomerLicenseMutationDocument.Instance.Hash.Value,
                name: "CancelCustomerLicense",
                document: CancelCustomerLicenseMutationDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// Null throws ArgumentNullException named value, the same name the reason check uses, so
        /// only the throwing method tells the two cases apart. An empty id is not rejected here.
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
        /// The reason is required in the same way: null throws, while an empty string is formatted
        /// and sent.
        /// </summary>
        private object? FormatCancelReason(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }
    }
}
