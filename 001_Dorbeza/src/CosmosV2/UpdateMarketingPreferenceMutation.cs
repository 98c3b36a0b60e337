/*
 * Sends one GraphQL mutation that sets the marketing opt-in flag. The document class holds the
 * mutation text and hash as one shared instance, and the mutation class builds a request around it
 * for an injected executor. ExecuteAsync passes the nullable flag to CreateRequest. CreateRequest
 * formats the flag with the Boolean formatter from the constructor and uses the document hash as
 * the request id. The class keeps no per-call state, so calls do not depend on each other.
 */
namespace Dorbeza.CosmosV2
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMarketingPreferenceMutationDocument : global::StrawberryShake.IDocument
    {
        private UpdateMarketingPreferenceMutationDocument()
        {
        }

        public static UpdateMarketingPreferenceMutationDocument Instance { get; } = new UpdateMarketingPreferenceMutationDocument();

        /// <summary>
        /// Each read allocates a new array holding the mutation text as UTF-8 bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109, 117, 116, 97, 116, 105, 111, 110, 32, 85, 112, 100, 97, 116, 101, 77, 97, 114, 107, 101, 116,
            105, 110, 103, 80, 114, 101, 102, 101, 114, 101, 110, 99, 101, 40, 36, 105, 115, 77, 97, 114, 107,
            101, 116, 105, 110, 103, 79, 112, 116, 101, 100, 73, 110, 58, 32, 66, 111, 111, 108, 101, 97, 110,
            41, 32, 123, 32, 99, 117, 115, 116, 111, 109, 101, 114, 95, 117, 112, 100, 97, 116, 101, 80, 114,
            101, 102, 101, 114, 101, 110, 99, 101, 115, 40, 112, 114, 101, 102, 101, 114, 101, 110, 99, 101,
            115, 58, 32, 123, 32, 105, 115, 77, 97, 114, 107, 101, 116, 105, 110, 103, 79, 112, 116, 101, 100,
            73, 110, 58, 32, 36, 105, 115, 77, 97, 114, 107, 101, 116, 105, 110, 103, 79, 112, 116, 101, 100,
            73, 110, 32, 125, 41, 32, 125
        };

        /// <summary>
        /// Created once with the single instance; CreateRequest sends its Value as the operation
        /// id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("sha256Hash", "822f72bb415c2456d7f35e38dc46ea40afd9295d4a41f6a76ccc5914735b546f");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMarketingPreferenceMutation : global::Dorbeza.CosmosV2.IUpdateMarketingPreferenceMutation, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IUpdateMarketingPreferenceResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter;

        public UpdateMarketingPreferenceMutation(global::StrawberryShake.IOperationExecutor<global::Dorbeza.CosmosV2.IUpdateMarketingPreferenceResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Resolved once by the GraphQL type name Boolean and reused by every call.
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        public async System.Threading.Tasks.Task<StrawberryShake.IOperationResult<IUpdateMarketingPreferenceResult>> ExecuteAsync(
            System.Nullable<bool> isMarketingOptedIn,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(isMarketingOptedIn);
            // ConfigureAwait(false) avoids resuming on the caller's synchronization context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(System.Nullable<bool> isMarketingOptedIn)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // For example, ExecuteAsync(true) stores the formatted true under isMarketingOptedIn,
            // and ExecuteAsync(null) stores null under the same key.
            variables.Add("isMarketingOptedIn", FormatIsMarketingOptedIn(isMarketingOptedIn));
            return new global::StrawberryShake.OperationRequest(
                id: UpdateMarketingPreferenceMutationDocument.Instance.Hash.Value,
                name: "UpdateMarketingPreference",
                document: UpdateMarketingPreferenceMutationDocument.Instance,
                variables: variables,
                strategy: global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatIsMarketingOptedIn(System.Nullable<bool> value)
        {
            // A null flag skips the formatter and becomes a null entry, so the variable stays
            // present with no value.
            if (value is null)
            {
                return null;
            }

            // Passing the Nullable<bool> as object boxes the inner bool, so the formatter receives
            // a plain boolean and never null at this point.
            return _booleanFormatter.Format(value);
        }
    }
}
