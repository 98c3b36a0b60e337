/*
 * Builds and sends one support-request mutation through StrawberryShake. AskSupportMutation
 * resolves its input formatters once, in the constructor. Each ExecuteAsync call then turns the
 * five arguments into wire values, stores them in a variables dictionary under fixed names, and
 * wraps that dictionary with the shared AskSupportMutationDocument in an OperationRequest whose id
 * is the document hash. The injected executor runs the request, and its result is returned
 * unchanged. Only the message must be non-null; the other arguments become null variables when
 * absent, but a null entry inside the attachment list stops the call before any request is built.
 */
namespace Dorbeza.CosmosV2
{
    /// <summary>
    /// Sends a support request with the system information and optional product, licence and attachments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IAskSupportMutation : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Passing null for any nullable argument sends a null variable for it. The cancellation
        /// token goes only to the executor and is not checked while the request is built.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IAskSupportResult>> ExecuteAsync(
            string message,
            global::Dorbeza.CosmosV2.SystemInfoInput? systemInfo,
            global::Dorbeza.CosmosV2.ProductRefInput? optionalProduct,
            string? optionalLicense,
            global::System.Collections.Generic.IReadOnlyList<string>? attachmentFilePaths,
            global::System.Threading.CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Holds the operation text and its hash; the private constructor and the static Instance make
    /// every AskSupportMutation request refer to the same object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AskSupportMutationDocument : global::StrawberryShake.IDocument
    {
        private AskSupportMutationDocument()
        {
        }

        public static AskSupportMutationDocument Instance { get; } = new AskSupportMutationDocument();

        /// <summary>
        /// Each read allocates a fresh array and wraps it in a span, so callers cannot change the
        /// stored bytes; these bytes are the UTF-8 operation text that ToString turns back into a
        /// string.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 65, 115, 107, 83, 117, 112, 112, 111, 114, 116, 40, 36,
            109, 101, 115, 115, 97, 103, 101, 58, 32, 83, 116, 114, 105, 110, 103, 33, 44, 32, 36, 115, 121,
            115, 116, 101, 109, 73, 110, 102, 111, 58, 32, 83, 121, 115, 116, 101, 109, 73, 110, 102, 111, 73,
            110, 112, 117, 116, 44, 32, 36, 111, 112, 116, 105, 111, 110, 97, 108, 80, 114, 111, 100, 117, 99,
            116, 58, 32, 80, 114, 111, 100, 117, 99, 116, 82, 101, 102, 73, 110, 112, 117, 116, 44, 32, 36, 111,
            112, 116, 105, 111, 110, 97, 108, 76, 105, 99, 101, 110, 115, 101, 58, 32, 73, 68, 44, 32, 36, 97,
            116, 116, 97, 99, 104, 109, 101, 110, 116, 70, 105, 108, 101, 80, 97, 116, 104, 115, 58, 32, 91, 83,
            116, 114, 105, 110, 103, 33, 93, 41, 32, 123, 32, 104, 101, 108, 112, 95, 97, 115, 107, 83, 117,
            112, 112, 111, 114, 116, 40, 109, 101, 115, 115, 97, 103, 101, 58, 32, 36, 109, 101, 115, 115, 97,
            103, 101, 44, 32, 112, 114, 111, 100, 117, 99, 116, 82, 101, 102, 58, 32, 36, 111, 112, 116, 105,
            111, 110, 97, 108, 80, 114, 111, 100, 117, 99, 116, 44, 32, 99, 117, 115, 116, 111, 109, 101, 114,
            76, 105, 99, 101, 110, 115, 101, 73, 100, 58, 32, 36, 111, 112, 116, 105, 111, 110, 97, 108, 76,
            105, 99, 101, 110, 115, 101, 44, 32, 115, 121, 115, 116, 101, 109, 73, 110, 102, 111, 58, 32, 36,
            115, 121, 115, 116, 101, 109, 73, 110, 102, 111, 44, 32, 97, 116, 116, 97, 99, 104, 109, 101, 110,
            116, 70, 105, 108, 101, 80, 97, 116, 104, 115, 58, 32, 36, 97, 116, 116, 97, 99, 104, 109, 101, 110,
            116, 70, 105, 108, 101, 80, 97, 116, 104, 115, 41, 32, 123, 32, 95, 95, 116, 121, 112, 101, 110, 97,
            109, 101, 32, 115, 116, 97, 116, 117, 115, 32, 125, 32, 125
        };

        /// <summary>
        /// A constant that is not recomputed from Body; CreateRequest passes its Value as the
        /// request id, so the id sent comes from this string and not from the current Body.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "ce957814bbd5702036bad8139e7bd5316be3f3dcd818cecee97fd9e7c3feabff");

        /// <summary>
        /// Decodes Body as UTF-8, so each call also pays for the fresh byte array before building
        /// the string.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AskSupportMutation : global::Dorbeza.CosmosV2.IAskSupportMutation, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IAskSupportResult> _operationExecutor;
        /// <summary>
        /// Formatters are looked up by input type name and reused across calls; the String
        /// formatter serves both the message and each attachment path, and the ID formatter serves
        /// the licence.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _systemInfoInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productRefInputFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;

        public AskSupportMutation(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IAskSupportResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor fails here, at construction; a null serializerResolver is not
            // checked and fails on the next line with a NullReferenceException.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _systemInfoInputFormatter = serializerResolver.GetInputValueFormatter("SystemInfoInput");
            _productRefInputFormatter = serializerResolver.GetInputValueFormatter("ProductRefInput");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        }

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.CosmosV2.IAskSupportResult>> ExecuteAsync(
            string message,
            global::Dorbeza.CosmosV2.SystemInfoInput? systemInfo,
            global::Dorbeza.CosmosV2.ProductRefInput? optionalProduct,
            string? optionalLicense,
            global::System.Collections.Generic.IReadOnlyList<string>? attachmentFilePaths,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Because the method is async, an ArgumentNullException thrown while building the
            // request is stored in the returned task, not thrown straight to the caller.
            var request = CreateRequest(message, systemInfo, optionalProduct, optionalLicense, attachmentFilePaths);
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context; the executor's result is passed back without inspection.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string message, global::Dorbeza.CosmosV2.SystemInfoInput? systemInfo, global::Dorbeza.CosmosV2.ProductRefInput? optionalProduct, string? optionalLicense, global::System.Collections.Generic.IReadOnlyList<string>? attachmentFilePaths)
        {
            // Every variable is added, including null ones, so the dictionary always holds five
            // entries; Add would throw on a repeated key, and the fixed names rule that out.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("message", FormatMessage(message));
            variables.Add("systemInfo", FormatSystemInfo(systemInfo));
            variables.Add("optionalProduct", FormatOptionalProduct(optionalProduct));
            variables.Add("optionalLicense", FormatOptionalLicense(optionalLicense));
            variables.Add("attachmentFilePaths", FormatAttachmentFilePaths(attachmentFilePaths));
            // The id is the document hash value and the name a fixed string not taken from the
            // document; the strategy is the library default.
            return new global::StrawberryShake.OperationRequest(
                id: AskSupportMutationDocument.Instance.Hash.Value,
                name: "AskSupport",
                document: AskSupportMutationDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        /// <summary>
        /// The one required argument: null raises ArgumentNullException reported under the name
        /// value rather than message. An empty string is not rejected here.
        /// </summary>
        private object? FormatMessage(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// A null systemInfo becomes a null variable instead of an error; any other value is
        /// formatted whole by the SystemInfoInput formatter.
        /// </summary>
        private object? FormatSystemInfo(global::Dorbeza.CosmosV2.SystemInfoInput? value)
        {
            if (value is null)
            {
                return null;
            }

            return _systemInfoInputFormatter.Format(value);
        }

        /// <summary>
        /// Same rule for the product reference: null is sent as null, otherwise the ProductRefInput
        /// formatter converts it.
        /// </summary>
        private object? FormatOptionalProduct(global::Dorbeza.CosmosV2.ProductRefInput? value)
        {
            if (value is null)
            {
                return null;
            }

            return _productRefInputFormatter.Format(value);
        }

        /// <summary>
        /// The licence string goes through the ID formatter, not the String formatter used for the
        /// message.
        /// </summary>
        private object? FormatOptionalLicense(string? value)
        {
            if (value is null)
            {
                return null;
            }

            return _iDFormatter.Format(value);
        }

        /// <summary>
        /// A null list sends a null variable, while an empty list sends an empty list, not null.
        /// Elements are formatted in order: for ["a.log", null] the first is formatted, then the
        /// null throws ArgumentNullException named value_elm, and no request is built.
        /// </summary>
        private object? FormatAttachmentFilePaths(global::System.Collections.Generic.IReadOnlyList<string>? value)
        {
            if (value is null)
            {
                return null;
            }

            // A new list of formatted values is built, so the caller's list is only read.
            var formattedList = new global::System.Collections.Generic.List<object?>();
            foreach (var inner in value)
            {
                formattedList.Add(_stringFormatter.Format(inner ?? throw new global::System.ArgumentNullException("value_elm")));
            }

            return formattedList;
        }
    }
}
